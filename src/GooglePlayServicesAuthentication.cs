/*
 * Activates the Play Games platform at startup and signs the local user in whenever an
 * always_login preference has been stored; the sign-in result is ignored.
 */
using UnityEngine;
using GooglePlayGames;

public class GooglePlayServicesAuthentication : MonoBehaviour 
{
	private string leaderboard = "LEADERBOARD_ID_PLACEHOLDER";
	private string achievement = "ACHIEVEMENT_ID_PLACEHOLDER";

	void Start () 
	{
		PlayGamesPlatform.Activate ();
		if (PlayerPrefs.GetInt ("always_login") == 1 || PlayerPrefs.HasKey("always_login")) {
			Social.localUser.Authenticate ((bool success) => {
			});
		}
	}
}
