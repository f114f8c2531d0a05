/*
 * Once at startup, moves this object to the world point under a viewport coordinate of the camera.
 */
using UnityEngine;

public class CharacterPosition : MonoBehaviour {
    
    public Camera mainCamera;
	public Vector2 viewPort;
    // Use this for initialization
	void Start () {
	    // The Vector2 result drops z, so the object ends at z = 0.
	    Vector2 target = mainCamera.ViewportToWorldPoint(viewPort);
        this.gameObject.transform.position = target;
	}
}
