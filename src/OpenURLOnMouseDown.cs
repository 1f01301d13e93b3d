/*
 * On click, opens the inspector URL. When that URL equals the classic Play Store link, it is first
 * replaced with the store page that matches the current build and bundle mode. Any other URL is
 * opened as set.
 */
using UnityEngine;

public class OpenURLOnMouseDown : MonoBehaviour {

	public string URL;

	void OnMouseDown(){

		// The new value is written back into the field, so later clicks open the replaced link.
		if(URL == "https://play.google.com/store/apps/details?id=com.lanrolia.memoria"){
			if(ApplicationModel.BUILD_MODE == ApplicationModel.BUILD_ENUM.GOOGLE){
				if(ApplicationModel.BUNDLE_MODE == ApplicationModel.BUNDLE_ENUM.CLASSIC){
					URL = "https://play.google.com/store/apps/details?id=com.lanrolia.memoria";
				} else if(ApplicationModel.BUNDLE_MODE == ApplicationModel.BUNDLE_ENUM.WINTER){
					URL = "https://play.google.com/store/apps/details?id=com.lanrolia.memoriawinter";
				}
			} else if(ApplicationModel.BUILD_MODE == ApplicationModel.BUILD_ENUM.AMAZON){
				if(ApplicationModel.BUNDLE_MODE == ApplicationModel.BUNDLE_ENUM.CLASSIC){
					URL = "http://www.amazon.com/gp/product/B00NKO8LOA";
				} else if(ApplicationModel.BUNDLE_MODE == ApplicationModel.BUNDLE_ENUM.WINTER){
					URL = "http://www.amazon.com/gp/product/B00P89TZW2";
				}
			}
		}

		Application.OpenURL(URL);
	}
}
