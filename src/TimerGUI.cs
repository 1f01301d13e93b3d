/*
 * At start, shows the finish time from ApplicationModel.timer_in_millisec, rounded to hundredths,
 * in timerGUI. It then reports the raw milliseconds to the leaderboard for the current difficulty.
 * Google builds report only for a signed-in user, and then also update count and time achievements
 * through checkGoogleAchievements. Amazon builds submit only when the service is ready.
 */
using UnityEngine;
using GooglePlayGames;
using UnityEngine.SocialPlatforms;
using GooglePlayGames.BasicApi;
using GooglePlayGames.BasicApi.Multiplayer;

public class TimerGUI : MonoBehaviour {
	public GUIText timerGUI;

	// Use this for initialization
	void Start () {
		// Example: 83456 ms splits into full_time_sec 83 and full_time_ms 456.
		int full_time = ApplicationModel.timer_in_millisec;
		int full_time_sec = full_time / 1000;
		int full_time_ms = full_time - full_time_sec * 1000;

		// This is the last digit of the milliseconds, 6 for 456.
		int full_time_ms_reszletezve = full_time_ms - ((full_time_ms / 10) * 10);

		// A last digit of 5 or more rounds up to the next ten, so 456 becomes 460, which is 46
		// hundredths after the division below.
		if(full_time_ms_reszletezve >= 5){
			full_time_ms += 10-full_time_ms_reszletezve;
		}

		full_time_ms /= 10;
		// From 995 to 999 ms, rounding gives 100 hundredths, which carries into the seconds: 59996
		// ms shows "1:00,00".
		if(full_time_ms == 100){
			full_time_ms = 0;
			full_time_sec++;
		}

		int ido_perc = full_time_sec / 60;
		int ido_mp = full_time_sec - (ido_perc * 60);
		// Times under a minute show seconds and " sec". Longer times show
		// minutes:seconds,hundredths with no unit, so 83456 becomes "1:23,46".
		if(ido_perc == 0){
			timerGUI.text = full_time_sec + "," + full_time_ms.ToString("00") + " sec";
		} else {
			timerGUI.text = ido_perc + ":" + ido_mp.ToString("00") + "," + full_time_ms.ToString("00") ;
		}

		// Leaderboards receive the unrounded full_time, not the value shown on screen.
		if(ApplicationModel.BUILD_MODE == ApplicationModel.BUILD_ENUM.GOOGLE){
			if(Social.localUser.authenticated){
				if(ApplicationModel.nehezsegi_szint == 3){
					// The result callbacks are empty, so a failed report changes nothing here.
					Social.ReportScore(full_time,ApplicationModel.leaderboard_hard,delegate(bool success) {
					});
				} else if(ApplicationModel.nehezsegi_szint == 2){
					Social.ReportScore(full_time,ApplicationModel.leaderboard_medium,delegate(bool success) {
					});
				} else if(ApplicationModel.nehezsegi_szint == 1){
					Social.ReportScore(full_time,ApplicationModel.leaderboard_easy,delegate(bool success) {
					});
				}


				// Achievements are updated only on this authenticated Google path, after the
				// leaderboard report.
				checkGoogleAchievements(full_time,ApplicationModel.nehezsegi_szint);

			}



		}

		if(ApplicationModel.BUILD_MODE == ApplicationModel.BUILD_ENUM.AMAZON){
			// Amazon submissions use their own literal leaderboard names, not the ApplicationModel
			// fields. A level other than 1 to 3 submits nothing.
			if(AGSClient.IsServiceReady()){

				if(ApplicationModel.nehezsegi_szint == 1){
					// amazon
					AGSLeaderboardsClient.SubmitScore("leaderboard_easy_id",full_time,0);
				} else if(ApplicationModel.nehezsegi_szint == 2){
					// amazon
					AGSLeaderboardsClient.SubmitScore("leaderboard_medium_id",full_time,0);
				} else if(ApplicationModel.nehezsegi_szint == 3){
					// amazon
					AGSLeaderboardsClient.SubmitScore("leaderboard_hard_id",full_time,0);
				}

			}
		}

	}

	void submitScoreSucceeded(string leaderboardId){
	}

	void submitScoreFailed(string leaderboardId, string error){
	}

	/// <summary>
	/// Each call adds one to six overall play counters. For level 1, 2 or 3 it then unlocks that
	/// level's entry achievement and every time threshold the score meets, and adds one to five
	/// level counters. Other level values get only the overall counters.
	/// </summary>
	void checkGoogleAchievements(int score_time_ms,int szint){
		((PlayGamesPlatform) Social.Active).IncrementAchievement(GooglePlayConfig.achi_inc_all_10, 1, success => {});
		((PlayGamesPlatform) Social.Active).IncrementAchievement(GooglePlayConfig.achi_inc_all_50, 1, success => {});
		((PlayGamesPlatform) Social.Active).IncrementAchievement(GooglePlayConfig.achi_inc_all_100, 1, success => {});
		((PlayGamesPlatform) Social.Active).IncrementAchievement(GooglePlayConfig.achi_inc_all_200, 1, success => {});
		((PlayGamesPlatform) Social.Active).IncrementAchievement(GooglePlayConfig.achi_inc_all_500, 1, success => {});
		((PlayGamesPlatform) Social.Active).IncrementAchievement(GooglePlayConfig.achi_inc_all_1000, 1, success => {});


		if(szint == 1){ // easy
			Social.ReportProgress(GooglePlayConfig.achi_beginner_id,100.0f, success => {});



			// The checks use <= and are independent. On easy, 10000 ms unlocks the 25, 17, 13, 11
			// and 10 second achievements but not 9.1.
			if(score_time_ms <= 25000){ // 25 mp es annal gyorsabb
				Social.ReportProgress(GooglePlayConfig.achi_easy_lf_25,100.0f, success => {});
			}

			if(score_time_ms <= 17000){
				Social.ReportProgress(GooglePlayConfig.achi_easy_lf_17,100.0f, success => {});
			}

			if(score_time_ms <= 13000){
				Social.ReportProgress(GooglePlayConfig.achi_easy_lf_13,100.0f, success => {});
			}

			if(score_time_ms <= 11000){
				Social.ReportProgress(GooglePlayConfig.achi_easy_lf_11,100.0f, success => {});
			}

			if(score_time_ms <= 10000){
				Social.ReportProgress(GooglePlayConfig.achi_easy_lf_10,100.0f, success => {});
			}

			if(score_time_ms <= 9100){
				Social.ReportProgress(GooglePlayConfig.achi_easy_lf_9_1,100.0f, success => {});
			}

			if(score_time_ms <= 8600){
				Social.ReportProgress(GooglePlayConfig.achi_easy_lf_8_6,100.0f, success => {});
			}

			if(score_time_ms <= 7800){
				Social.ReportProgress(GooglePlayConfig.achi_easy_lf_7_8,100.0f, success => {});
			}

			((PlayGamesPlatform) Social.Active).IncrementAchievement(GooglePlayConfig.achi_inc_easy_10, 1, success => {});
			((PlayGamesPlatform) Social.Active).IncrementAchievement(GooglePlayConfig.achi_inc_easy_50, 1, success => {});
			((PlayGamesPlatform) Social.Active).IncrementAchievement(GooglePlayConfig.achi_inc_easy_100, 1, success => {});
			((PlayGamesPlatform) Social.Active).IncrementAchievement(GooglePlayConfig.achi_inc_easy_200, 1, success => {});
			((PlayGamesPlatform) Social.Active).IncrementAchievement(GooglePlayConfig.achi_inc_easy_500, 1, success => {});






		} else if (szint == 2){ // medium

			Social.ReportProgress(GooglePlayConfig.achi_inter_id,100.0f, success => {});



			// Example: 29000 ms on medium meets the 60, 45, 35 and 30 second limits but not 25.
			if(score_time_ms <= 60000){
				Social.ReportProgress(GooglePlayConfig.achi_medium_lf_60,100.0f, success => {});
			}

			if(score_time_ms <= 45000){
				Social.ReportProgress(GooglePlayConfig.achi_medium_lf_45,100.0f, success => {});
			}

			if(score_time_ms <= 35000){
				Social.ReportProgress(GooglePlayConfig.achi_medium_lf_35,100.0f, success => {});
			}

			if(score_time_ms <= 30000){
				Social.ReportProgress(GooglePlayConfig.achi_medium_lf_30,100.0f, success => {});
			}

			if(score_time_ms <= 25000){ // 25 mp es annal gyorsabb
				Social.ReportProgress(GooglePlayConfig.achi_medium_lf_25,100.0f, success => {});
			}

			if(score_time_ms <= 20000){
				Social.ReportProgress(GooglePlayConfig.achi_medium_lf_20,100.0f, success => {});
			}

			if(score_time_ms <= 18000){
				Social.ReportProgress(GooglePlayConfig.achi_medium_lf_18,100.0f, success => {});
			}

			if(score_time_ms <= 17000){
				Social.ReportProgress(GooglePlayConfig.achi_medium_lf_17,100.0f, success => {});
			}

			((PlayGamesPlatform) Social.Active).IncrementAchievement(GooglePlayConfig.achi_inc_med_10, 1, success => {});
			((PlayGamesPlatform) Social.Active).IncrementAchievement(GooglePlayConfig.achi_inc_med_50, 1, success => {});
			((PlayGamesPlatform) Social.Active).IncrementAchievement(GooglePlayConfig.achi_inc_med_100, 1, success => {});
			((PlayGamesPlatform) Social.Active).IncrementAchievement(GooglePlayConfig.achi_inc_med_200, 1, success => {});
			((PlayGamesPlatform) Social.Active).IncrementAchievement(GooglePlayConfig.achi_inc_med_500, 1, success => {});






		} else if (szint == 3){ // hard

			Social.ReportProgress(GooglePlayConfig.achi_expert_id,100.0f, success => {});


			// Example: 31000 ms on hard unlocks 90 down to 32 but not 30 or 29.
			if(score_time_ms <= 90000){
				Social.ReportProgress(GooglePlayConfig.achi_hard_lf_90,100.0f, success => {});
			}

			if(score_time_ms <= 60000){
				Social.ReportProgress(GooglePlayConfig.achi_hard_lf_60,100.0f, success => {});
			}

			if(score_time_ms <= 50000){
				Social.ReportProgress(GooglePlayConfig.achi_hard_lf_50,100.0f, success => {});
			}

			if(score_time_ms <= 40000){
				Social.ReportProgress(GooglePlayConfig.achi_hard_lf_40,100.0f, success => {});
			}

			if(score_time_ms <= 35000){
				Social.ReportProgress(GooglePlayConfig.achi_hard_lf_35,100.0f, success => {});
			}

			if(score_time_ms <= 32000){
				Social.ReportProgress(GooglePlayConfig.achi_hard_lf_32,100.0f, success => {});
			}

			if(score_time_ms <= 30000){
				Social.ReportProgress(GooglePlayConfig.achi_hard_lf_30,100.0f, success => {});
			}

			if(score_time_ms <= 29000){
				Social.ReportProgress(GooglePlayConfig.achi_hard_lf_29,100.0f, success => {});
			}



			((PlayGamesPlatform) Social.Active).IncrementAchievement(GooglePlayConfig.achi_inc_hard_10, 1, success => {});
			((PlayGamesPlatform) Social.Active).IncrementAchievement(GooglePlayConfig.achi_inc_hard_50, 1, success => {});
			((PlayGamesPlatform) Social.Active).IncrementAchievement(GooglePlayConfig.achi_inc_hard_100, 1, success => {});
			((PlayGamesPlatform) Social.Active).IncrementAchievement(GooglePlayConfig.achi_inc_hard_200, 1, success => {});
			((PlayGamesPlatform) Social.Active).IncrementAchievement(GooglePlayConfig.achi_inc_hard_500, 1, success => {});




		}
	}

}
