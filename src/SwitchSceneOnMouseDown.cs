using UnityEngine;


using GoogleMobileAds.Api;

public class SwitchSceneOnMouseDown : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
