using UnityEngine;

public class ToMedalsAmazon : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnMouseDown(){
	
		AGSClient.ShowSignInPage();
	}
}
