using UnityEngine;

public class ToHighScoreAmazon : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		AGSClient.IsServiceReady();
		
	}
	
	void OnMouseDown(){
		AGSClient.ShowGameCircleOverlay();
	}
}
