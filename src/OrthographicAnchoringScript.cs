/*
 * Pins this object each frame at a fixed offset of (0.8, 9.4) from the bottom-left corner of the
 * orthographic camera's view, so it moves with the camera and keeps its own depth.
 */
using UnityEngine;

public class OrthographicAnchoringScript : MonoBehaviour {

	public Camera Camera;
	private Vector2 DistanceBottomLeft;

	void Start () {
		// closest point is (-10.0, 10.1)
		// at load time it is (0.8, 9.4)
		// thus the relative position is:
		DistanceBottomLeft = new Vector2 (0.8f, 9.4f);
	}

	private Vector2 GetCameraBottomLeftWorld() {
		// Half height is orthographicSize and half width is that times aspect, so a camera at (0,
		// 0) with size 5 and aspect 2 gives (-10, -5).
		float BottomOfScreen = Camera.transform.position.y - Camera.orthographicSize;
		float LeftOfScreen = Camera.transform.position.x - Camera.orthographicSize * Camera.aspect;
		return new Vector2 (LeftOfScreen, BottomOfScreen);
	}

	void Update () {
		// Assigning a Vector2 result sets z to 0, so the original depth is saved here and added
		// back.
		float Z = this.gameObject.transform.position.z;
		this.gameObject.transform.position = GetCameraBottomLeftWorld () + DistanceBottomLeft;
		this.gameObject.transform.position += new Vector3(0.0f, 0.0f, Z);
	}
}
