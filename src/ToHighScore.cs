/*
 * On click, shows leaderboards. On Google builds it activates Play Games and opens the leaderboard
 * UI, signing the user in first when needed. On Amazon builds it opens the GameCircle overlay.
 * Update queries Amazon service readiness every frame.
 */
using UnityEngine;

using GooglePlayGames;
using UnityEngine.SocialPlatforms;

public class ToHighScore : MonoBehaviour {


	void OnMouseDown(){
		if(ApplicationModel.BUILD_MODE == ApplicationModel.BUILD_ENUM.GOOGLE){
			// GOOGLE play services
			PlayGamesPlatform.Activate();

			
			if(Social.localUser.authenticated){
				// always_login is set only on this already-authenticated path, not after a sign-in
				// started by this click.
				ApplicationModel.setAlwaysLoginInGooglePlayOn();
				Social.ShowLeaderboardUI();
			} else {
				// If sign-in fails, nothing is shown.
				Social.localUser.Authenticate((bool success) => {
					if (success) {
						Social.ShowLeaderboardUI();
					}
				});
			}
		} else if (ApplicationModel.BUILD_MODE == ApplicationModel.BUILD_ENUM.AMAZON){
			AGSClient.ShowGameCircleOverlay();
		}
	}

	void Update(){
		if(ApplicationModel.BUILD_MODE == ApplicationModel.BUILD_ENUM.AMAZON){
			AGSClient.IsServiceReady();
		}
	}
}
