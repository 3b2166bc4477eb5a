// Stand-in for the Unity engine: vectors, rotations, Mathf and Random, with real arithmetic.
namespace UnityEngine {
	public struct Vector2 {
		public float x;
		public float y;

		public Vector2 (float x, float y) {
			this.x = x;
			this.y = y;
		}

		public static Vector2 zero { get { return new Vector2 (0.0f, 0.0f); } }
		public static Vector2 up { get { return new Vector2 (0.0f, 1.0f); } }
		public static Vector2 right { get { return new Vector2 (1.0f, 0.0f); } }

		public float sqrMagnitude { get { return x * x + y * y; } }
		public float magnitude { get { return Mathf.Sqrt (sqrMagnitude); } }

		/// <summary>
		/// Too short a vector gives zero, as in Unity.
		/// </summary>
		public Vector2 normalized {
			get {
				float M = magnitude;
				return M > 1e-5f ? this / M : zero;
			}
		}

		public static float Dot (Vector2 a, Vector2 b) {
			return a.x * b.x + a.y * b.y;
		}

		public static Vector2 operator + (Vector2 a, Vector2 b) { return new Vector2 (a.x + b.x, a.y + b.y); }
		public static Vector2 operator - (Vector2 a, Vector2 b) { return new Vector2 (a.x - b.x, a.y - b.y); }
		public static Vector2 operator * (Vector2 a, float d) { return new Vector2 (a.x * d, a.y * d); }
		public static Vector2 operator * (float d, Vector2 a) { return new Vector2 (a.x * d, a.y * d); }
		public static Vector2 operator / (Vector2 a, float d) { return new Vector2 (a.x / d, a.y / d); }
		public static implicit operator Vector2 (Vector3 v) { return new Vector2 (v.x, v.y); }
		public static implicit operator Vector3 (Vector2 v) { return new Vector3 (v.x, v.y, 0.0f); }
	}

	public struct Vector3 {
		public float x;
		public float y;
		public float z;

		public Vector3 (float x, float y, float z) {
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 zero { get { return new Vector3 (0.0f, 0.0f, 0.0f); } }

		public static Vector3 operator + (Vector3 a, Vector3 b) { return new Vector3 (a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator - (Vector3 a, Vector3 b) { return new Vector3 (a.x - b.x, a.y - b.y, a.z - b.z); }

		public override string ToString () {
			return string.Format (System.Globalization.CultureInfo.InvariantCulture, "({0:F2}, {1:F2}, {2:F2})", x, y, z);
		}
	}

	/// <summary>
	/// Kept but never applied: every rotation in the game is the identity.
	/// </summary>
	public struct Quaternion {
		public float w;

		public static Quaternion identity { get { return new Quaternion { w = 1.0f }; } }
	}

	public static class Mathf {
		public const float PI = (float)System.Math.PI;

		public static float Sin (float f) { return (float)System.Math.Sin (f); }
		public static float Cos (float f) { return (float)System.Math.Cos (f); }
		public static float Sqrt (float f) { return (float)System.Math.Sqrt (f); }
		public static float Abs (float f) { return System.Math.Abs (f); }
		public static float Min (float a, float b) { return a < b ? a : b; }
		public static float Max (float a, float b) { return a > b ? a : b; }
		public static int FloorToInt (float f) { return (int)System.Math.Floor (f); }
		public static int RoundToInt (float f) { return (int)System.Math.Round (f); }
	}

	public static class Random {
		/// <summary>
		/// The value below comes from NextDouble, so it never reaches 1, unlike Unity's
		/// Random.value, whose range includes 1.
		/// </summary>
		private static readonly System.Random Source = new System.Random ();

		/// <summary>
		/// A number from 0 to 1.
		/// </summary>
		public static float value { get { return (float)Source.NextDouble (); } }
	}
}
