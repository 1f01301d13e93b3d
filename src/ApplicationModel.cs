/*
 * Holds static game state that other scripts read and write: grid size, difficulty level, the last
 * timer value, leaderboard and achievement IDs, and the build and bundle modes. Start copies this
 * instance's inspector strings BUILD and BUNDLE into the static enums. Until such an instance
 * starts, the enums keep their default first members, GOOGLE and CLASSIC.
 */
using UnityEngine;


using GooglePlayGames;
using UnityEngine.SocialPlatforms;
using GoogleMobileAds.Api;

public class ApplicationModel : MonoBehaviour {

	public static int timer_in_millisec;
	public static int sorok_szama = 1;
	public static int oszlopok_szama = 1;
	public static int nehezsegi_szint;
	public static int lejatszott_jatek_darabszam;
	public static string leaderboard_easy = "YOUR_LEADERBOARD_EASY_ID";
	public static string leaderboard_medium = "YOUR_LEADERBOARD_MEDIUM_ID";
	public static string leaderboard_hard = "YOUR_LEADERBOARD_HARD_ID";
	public static string achievement = "YOUR_ACHIEVEMENT_ID";

	public enum BUILD_ENUM { GOOGLE,AMAZON};
	public static BUILD_ENUM BUILD_MODE; 
	public string BUILD;
	public InterstitialAd static_interstitial { get; set; }

	public enum BUNDLE_ENUM {CLASSIC,WINTER};
	public static BUNDLE_ENUM BUNDLE_MODE; 
	public string BUNDLE;

	// Use this for initialization
	void Start () {
	
		// The match is exact and case-sensitive. Any other string leaves BUILD_MODE unchanged, and
		// BUNDLE below works the same way.
		if(BUILD == "AMAZON"){
			BUILD_MODE = BUILD_ENUM.AMAZON;
		}

		if(BUILD == "GOOGLE"){
			BUILD_MODE = BUILD_ENUM.GOOGLE;
		}


		if(BUNDLE == "WINTER"){
			BUNDLE_MODE = BUNDLE_ENUM.WINTER;
		}

		if(BUNDLE == "CLASSIC"){
			BUNDLE_MODE = BUNDLE_ENUM.CLASSIC;
		}

	}

	/// <summary>
	/// Writes always_login = 1 only when the key is absent, so a value that is already stored, even
	/// 0, is kept.
	/// </summary>
	public static void setAlwaysLoginInGooglePlayOn(){
		if(!PlayerPrefs.HasKey("always_login")){
			PlayerPrefs.SetInt("always_login",1);
		}
	}
}
