// Stand-in for the Unity engine: the player loop that the host runs a frame at a time, with Time,
// Input and Debug.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	/// <summary>
	/// A frame runs Start for new scripts, then FixedUpdate, the physics step, Update and the
	/// coroutines, then removes what was destroyed. One frame is one fixed step.
	/// </summary>
	public static class PlayerLoop {
		internal static readonly List<GameObject> Objects = new List<GameObject> ();
		private static readonly HashSet<Component> Started = new HashSet<Component> ();
		private static readonly List<Object> ToDestroy = new List<Object> ();
		private static readonly List<KeyValuePair<MonoBehaviour, IEnumerator>> Coroutines = new List<KeyValuePair<MonoBehaviour, IEnumerator>> ();

		/// <summary>
		/// Forgets every object, as a new start of the game does.
		/// </summary>
		public static void Clear () {
			Objects.Clear ();
			Started.Clear ();
			ToDestroy.Clear ();
			Coroutines.Clear ();
			Time.time = 0.0f;
			Input.Clear ();
		}

		public static void Frame () {
			bool Progress;
			do {
				Progress = false;
				foreach (MonoBehaviour M in Receivers ()) {
					if (Started.Add (M)) {
						Call (M, "Start", null);
						Progress = true;
					}
				}
			} while (Progress);
			Broadcast ("FixedUpdate");
			foreach (Rigidbody2D RB in Object.FindObjectsOfType<Rigidbody2D> ()) {
				RB.Step (Time.fixedDeltaTime);
			}
			Broadcast ("Update");
			KeyValuePair<MonoBehaviour, IEnumerator>[] Waiting = Coroutines.ToArray ();
			Coroutines.Clear ();
			foreach (KeyValuePair<MonoBehaviour, IEnumerator> C in Waiting) {
				if (C.Key && C.Key.gameObject.activeInHierarchy) {
					StartCoroutine (C.Key, C.Value);
				}
			}
			// OnDestroy may destroy more.
			while (ToDestroy.Count > 0) {
				Object O = ToDestroy [0];
				ToDestroy.RemoveAt (0);
				Remove (O);
			}
			Time.time += Time.fixedDeltaTime;
			Input.EndFrame ();
		}

		internal static void Destroy (Object o) {
			if (o != null && !ToDestroy.Contains (o)) {
				ToDestroy.Add (o);
			}
		}

		/// <summary>
		/// Steps the routine, and a routine that it yields first, until the next yield; the routine
		/// waits there for the next frame.
		/// </summary>
		internal static void StartCoroutine (MonoBehaviour owner, IEnumerator routine) {
			if ((routine.Current is IEnumerator Inner && Inner.MoveNext ()) || routine.MoveNext ()) {
				Coroutines.Add (new KeyValuePair<MonoBehaviour, IEnumerator> (owner, routine));
			}
		}

		internal static void Call (Component c, string message, object value) {
			MethodInfo M = c.GetType ().GetMethod (message, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
			if (M == null) {
				return;
			}
			M.Invoke (c, M.GetParameters ().Length == 0 ? null : new object[] { value });
		}

		private static void Broadcast (string message) {
			foreach (MonoBehaviour M in Receivers ()) {
				if (M && M.enabled && M.gameObject.activeInHierarchy) {
					Call (M, message, null);
				}
			}
		}

		/// <summary>
		/// The enabled scripts on active objects, as the frame begins.
		/// </summary>
		private static List<MonoBehaviour> Receivers () {
			List<MonoBehaviour> Found = new List<MonoBehaviour> ();
			foreach (GameObject GO in Objects) {
				if (!GO.activeInHierarchy) {
					continue;
				}
				foreach (MonoBehaviour M in GO.GetComponents<MonoBehaviour> ()) {
					if (M.enabled) {
						Found.Add (M);
					}
				}
			}
			return Found;
		}

		private static void Remove (Object o) {
			if (o.Destroyed) {
				return;
			}
			o.Destroyed = true;
			if (o is GameObject GO) {
				foreach (Transform Child in GO.transform.Children.ToArray ()) {
					Remove (Child.gameObject);
				}
				foreach (Component C in GO.Components.ToArray ()) {
					Remove (C);
				}
				GO.transform.parent = null;
				Objects.Remove (GO);
			} else if (o is Component C) {
				if (C is MonoBehaviour && Started.Remove (C)) {
					Call (C, "OnDestroy", null);
				}
				C.gameObject.Components.Remove (C);
			}
		}
	}

	public static class Time {
		public static float time { get; internal set; }
		public static float fixedDeltaTime { get { return 0.02f; } }
	}

	/// <summary>
	/// The host says which buttons are held and where the axes stand before each frame.
	/// </summary>
	public static class Input {
		private static readonly HashSet<string> Held = new HashSet<string> ();
		private static readonly HashSet<string> HeldBefore = new HashSet<string> ();
		private static readonly Dictionary<string, float> Axes = new Dictionary<string, float> ();

		public static void SetButton (string buttonName, bool held) {
			if (held) {
				Held.Add (buttonName);
			} else {
				Held.Remove (buttonName);
			}
		}

		public static void SetAxis (string axisName, float value) {
			Axes [axisName] = value;
		}

		public static bool GetButton (string buttonName) {
			return Held.Contains (buttonName);
		}

		/// <summary>
		/// True only in the frame the button goes down.
		/// </summary>
		public static bool GetButtonDown (string buttonName) {
			return Held.Contains (buttonName) && !HeldBefore.Contains (buttonName);
		}

		public static float GetAxis (string axisName) {
			float Value;
			return Axes.TryGetValue (axisName, out Value) ? Value : 0.0f;
		}

		internal static void EndFrame () {
			HeldBefore.Clear ();
			HeldBefore.UnionWith (Held);
		}

		internal static void Clear () {
			Held.Clear ();
			HeldBefore.Clear ();
			Axes.Clear ();
		}
	}

	public static class Debug {
		public static void Log (object message) {
			System.Console.Error.WriteLine (message);
		}
	}
}
