// Stand-in for the Unity engine: objects, components and the transform hierarchy.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine {
	public class Object {
		public virtual string name { get; set; }

		internal bool Destroyed;

		/// <summary>
		/// False once the object has been destroyed, as Unity's null check is.
		/// </summary>
		public static implicit operator bool (Object o) {
			return o != null && !o.Destroyed;
		}

		public static T Instantiate<T> (T original) where T : Object {
			return (T)(Object)Copy ((GameObject)(Object)original);
		}

		public static Object Instantiate (Object original, Vector3 position, Quaternion rotation) {
			GameObject Clone = Copy ((GameObject)original);
			Clone.transform.position = position;
			Clone.transform.rotation = rotation;
			return Clone;
		}

		/// <summary>
		/// Takes effect at the end of the frame.
		/// </summary>
		public static void Destroy (Object o) {
			PlayerLoop.Destroy (o);
		}

		public static T[] FindObjectsOfType<T> () where T : Component {
			List<T> Found = new List<T> ();
			foreach (GameObject GO in PlayerLoop.Objects) {
				if (GO.activeInHierarchy) {
					Found.AddRange (GO.GetComponents<T> ());
				}
			}
			return Found.ToArray ();
		}

		/// <summary>
		/// Copies a hierarchy as Unity does: each component is made anew and gets the original's
		/// public fields, with references inside the hierarchy pointed at their copies.
		/// </summary>
		private static GameObject Copy (GameObject original) {
			Dictionary<Object, Object> Map = new Dictionary<Object, Object> ();
			GameObject Clone = CopyObjects (original, null, Map);
			Clone.name = original.name + "(Clone)";
			foreach (KeyValuePair<Object, Object> Pair in Map) {
				if (Pair.Key is Transform || !(Pair.Key is Component)) {
					continue;
				}
				foreach (FieldInfo F in Pair.Key.GetType ().GetFields (BindingFlags.Public | BindingFlags.Instance)) {
					object Value = F.GetValue (Pair.Key);
					if (Value is Object O && Map.TryGetValue (O, out Object Inside)) {
						Value = Inside;
					}
					F.SetValue (Pair.Value, Value);
				}
			}
			return Clone;
		}

		private static GameObject CopyObjects (GameObject original, Transform parent, Dictionary<Object, Object> map) {
			GameObject Clone = new GameObject (original.name);
			Clone.activeSelf = original.activeSelf;
			Clone.transform.parent = parent;
			Clone.transform.localPosition = original.transform.localPosition;
			Clone.transform.localRotation = original.transform.localRotation;
			map [original] = Clone;
			map [original.transform] = Clone.transform;
			foreach (Component C in original.Components) {
				if (!(C is Transform)) {
					map [C] = Clone.AddComponent (C.GetType ());
				}
			}
			foreach (Transform Child in original.transform.Children) {
				CopyObjects (Child.gameObject, Clone.transform, map);
			}
			return Clone;
		}
	}

	public class GameObject : Object {
		internal readonly List<Component> Components = new List<Component> ();
		internal bool activeSelf;

		public GameObject (string name) {
			this.name = name;
			activeSelf = true;
			transform = (Transform)AddComponent (typeof (Transform));
			PlayerLoop.Objects.Add (this);
		}

		public Transform transform { get; private set; }

		public bool activeInHierarchy {
			get {
				return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);
			}
		}

		public void SetActive (bool value) {
			activeSelf = value;
		}

		public T AddComponent<T> () where T : Component {
			return (T)AddComponent (typeof (T));
		}

		internal Component AddComponent (System.Type type) {
			Component C = (Component)System.Activator.CreateInstance (type, true);
			C.gameObject = this;
			Components.Add (C);
			return C;
		}

		public T GetComponent<T> () where T : Component {
			T[] Found = GetComponents<T> ();
			return Found.Length > 0 ? Found [0] : null;
		}

		internal T[] GetComponents<T> () where T : Component {
			List<T> Found = new List<T> ();
			foreach (Component C in Components) {
				if (C is T Match && !C.Destroyed) {
					Found.Add (Match);
				}
			}
			return Found.ToArray ();
		}

		/// <summary>
		/// Calls the named method, private ones too, on each of the object's scripts.
		/// </summary>
		public void SendMessage (string methodName, object value) {
			foreach (Component C in Components.ToArray ()) {
				if (C is MonoBehaviour) {
					PlayerLoop.Call (C, methodName, value);
				}
			}
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }

		public override string name {
			get { return gameObject.name; }
		}

		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T> ();
		}
	}

	public class Behaviour : Component {
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour {
		/// <summary>
		/// Runs the routine to its first yield now, then on in each frame.
		/// </summary>
		public void StartCoroutine (IEnumerator routine) {
			PlayerLoop.StartCoroutine (this, routine);
		}
	}

	/// <summary>
	/// The position is the parent's plus the local one; rotations are kept, not applied.
	/// </summary>
	public class Transform : Component {
		private Transform Parent;
		internal readonly List<Transform> Children = new List<Transform> ();
		public Vector3 localPosition;
		public Quaternion localRotation = Quaternion.identity;

		public Transform parent {
			get {
				return Parent;
			}
			internal set {
				if (Parent != null) {
					Parent.Children.Remove (this);
				}
				Parent = value;
				if (Parent != null) {
					Parent.Children.Add (this);
				}
			}
		}

		public Vector3 position {
			get { return Parent == null ? localPosition : Parent.position + localPosition; }
			set { localPosition = Parent == null ? value : value - Parent.position; }
		}

		public Quaternion rotation {
			get { return localRotation; }
			set { localRotation = value; }
		}

		/// <summary>
		/// Keeps the local position: the game always passes false.
		/// </summary>
		public void SetParent (Transform parent, bool worldPositionStays) {
			this.parent = parent;
		}

		public void Translate (float x, float y, float z) {
			localPosition += new Vector3 (x, y, z);
		}
	}
}
