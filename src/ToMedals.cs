/*
 * On click, opens achievements. On Google builds it activates Play Games and shows the
 * achievements UI, signing in first when needed. On Amazon builds it opens the sign-in page
 * instead.
 */
using UnityEngine;

using GooglePlayGames;
using UnityEngine.SocialPlatforms;

public class ToMedals : MonoBehaviour {


	void OnMouseDown(){

		if(ApplicationModel.BUILD_MODE == ApplicationModel.BUILD_ENUM.GOOGLE){
			// GOOGLE play services
			PlayGamesPlatform.Activate();

			if(Social.localUser.authenticated){
				ApplicationModel.setAlwaysLoginInGooglePlayOn();
				Social.ShowAchievementsUI();
			} else {
				// Success shows the achievements UI but does not set always_login, and failure
				// shows nothing.
				Social.localUser.Authenticate((bool success) => {
					if (success) {
						Social.ShowAchievementsUI();
					}
				});
			}
		}

		if(ApplicationModel.BUILD_MODE == ApplicationModel.BUILD_ENUM.AMAZON){
			AGSClient.ShowSignInPage();
		}
	}
}
