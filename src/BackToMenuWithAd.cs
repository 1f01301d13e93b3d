using UnityEngine;

public class BackToMenuWithAd : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	// On Android the back button arrives as Escape.
	if(Input.GetKeyDown(KeyCode.Escape))
	{
		Application.LoadLevel("0726 - Fo Menu");
	}
	}
}
