/*
 * Tracks whether one bubble of the blob has recently touched terrain. Each contact with an object
 * whose parent is named "Terrain" refreshes a countdown and records a push-off direction, and each
 * physics step decrements it, so IsTouching stays true for NumTouchFrames fixed steps after the
 * last contact.
 */
using UnityEngine;

public class BlobbyBubbleScript : MonoBehaviour  {

	private const int NumTouchFrames = 10;

	[HideInInspector]
	public Vector2 TouchDirection;
	private int TouchFrames;

	public bool IsTouching() {
		return TouchFrames > 0;
	}

	void Start () {
		TouchFrames = 0;
	}

	void FixedUpdate() {
		TouchFrames--;
	}

	void OnCollisionEnter2D (Collision2D coll) {
		HandleCollision (coll);
	}

	void OnCollisionStay2D(Collision2D coll) {
		HandleCollision (coll);
	}

	void HandleCollision (Collision2D coll) {
		if (coll.gameObject.transform.parent == null) {
			return;
		}
		if (coll.gameObject.transform.parent.name == "Terrain") {
			TouchFrames = NumTouchFrames;
			// Points from the contact point to the bubble's centre, so a bubble resting on flat
			// ground gets roughly (0, 1) after normalizing.
			TouchDirection = (Vector2)gameObject.transform.position - Util.GetContact (coll);
			TouchDirection = TouchDirection.normalized;
		}
	}
}
