using UnityEngine;

public class AmazonGameCircleAutoLogin : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Amazon
		if(ApplicationModel.BUILD_MODE == ApplicationModel.BUILD_ENUM.AMAZON){
			bool supportAchievements = true;
			bool supportCloudSave = true;
			bool supportLeaderboards = true;
			AGSClient.Init(supportAchievements, supportCloudSave, supportLeaderboards);
		}



	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
