// Stand-in for the Unity engine: 2D physics without gravity, joint forces or collision detection.
// Joints keep their settings and never break; the host reports collisions.
namespace UnityEngine {
	/// <summary>
	/// Mass 1: each physics step adds the forces to the velocity and the velocity to the position.
	/// </summary>
	public class Rigidbody2D : Component {
		public Vector2 velocity;
		private Vector2 Force;

		public void AddForce (Vector2 force) {
			Force += force;
		}

		internal void Step (float deltaTime) {
			velocity += Force * deltaTime;
			Force = Vector2.zero;
			transform.position += (Vector3)(velocity * deltaTime);
		}
	}

	public class Joint2D : Behaviour {
		public Rigidbody2D connectedBody;
		public float frequency;
		public float dampingRatio;
	}

	public class SpringJoint2D : Joint2D {
		public bool autoConfigureDistance = true;
		public float distance;
	}

	public class FixedJoint2D : Joint2D {
		public float breakForce = float.PositiveInfinity;
	}

	public struct ContactPoint2D {
		public Vector2 point;
	}

	public class Collision2D {
		public GameObject gameObject { get; private set; }
		public ContactPoint2D[] contacts { get; private set; }

		public Collision2D (GameObject other, params Vector2[] points) {
			gameObject = other;
			contacts = new ContactPoint2D[points.Length];
			for (int I = 0; I < points.Length; I++) {
				contacts [I].point = points [I];
			}
		}
	}
}
