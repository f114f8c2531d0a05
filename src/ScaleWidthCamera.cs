using UnityEngine;

[ExecuteInEditMode]

public class ScaleWidthCamera : MonoBehaviour
{ 
	public int targetWidth = 640;   // desired width in pixels
	public float pixelsToUnits = 100f;  // our sprites are 100 pixels per world unit
    /// <summary>
    /// Example: 640 wide on a 1280x720 screen gives height 360, orthographicSize 1.8.
    /// </summary>
    void Update() {
        // the height of the view in pixels
        int height = Mathf.RoundToInt((float)targetWidth / Screen.width * Screen.height);
        // the height / 2 in world units, since the camera will be positioned at the center
        GetComponent<Camera>().orthographicSize = height / pixelsToUnits / 2f;
    }
}
