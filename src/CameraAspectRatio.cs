/*
 * Sets the attached camera's viewport once at start so the image keeps the chosen width:height
 * ratio, centred with bars top and bottom or at the sides.
 */
using UnityEngine;

public class CameraAspectRatio : MonoBehaviour 
{
	public float targetaspect_x_width;
	public float targetaspect_y_height;

	void Start() 
	{
		// A zero in either field falls back to 16:9, which also avoids dividing by zero below.
		if (targetaspect_x_width == 0 || targetaspect_y_height == 0)
		{
			targetaspect_x_width = 16.0f;
			targetaspect_y_height = 9.0f;
		}
		
		float targetaspect = targetaspect_x_width / targetaspect_y_height;

		float currentaspect = (float)Screen.width / (float)Screen.height;
		float fixedaspect = currentaspect / targetaspect;

		Camera cam = GetComponent<Camera>();
		// Example: a 4:3 screen with a 16:9 target gives 1.333 / 1.778 = 0.75, so height 0.75 and
		// y 0.125.
		if ( fixedaspect < 1.0f )
		{
			Rect rect = cam.rect;
			rect.width = 1.0f;
			rect.height = fixedaspect;
			rect.x = 0;
			rect.y = (1.0f - fixedaspect) / 2.0f;
			cam.rect = rect;
		}
		else
		{
			float fX = 1.0f / fixedaspect;
			Rect rect = cam.rect;
			rect.width = fX;
			rect.height = 1.0f;
			rect.x = (1.0f - fX) / 2.0f;
			rect.y = 0;
			cam.rect = rect;
		}
	}

	void Update() 
	{
	}
}
