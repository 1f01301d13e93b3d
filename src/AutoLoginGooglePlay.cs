using UnityEngine;
using GooglePlayGames;
using GooglePlayGames.BasicApi;

public class AutoLoginGooglePlay : MonoBehaviour
{
    // Use this for initialization
	private void Start () 	{
        // Activate first so Social.localUser reports the Play Games player.
        PlayGamesPlatform.Activate();
        if (Social.localUser.authenticated) {
        }
    }
	
	// Update is called once per frame
	void Update () {
	}
}
