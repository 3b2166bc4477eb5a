// Stand-in for the Unity engine: meshes, materials and the camera hold their data; nothing is drawn.
namespace UnityEngine {
	public class Mesh : Object {
		public Vector3[] vertices = new Vector3[0];
		public int[] triangles = new int[0];

		public void Clear () {
			vertices = new Vector3[0];
			triangles = new int[0];
		}
	}

	public class Material : Object {
	}

	public class MeshFilter : Component {
		public Mesh mesh;
	}

	public class MeshRenderer : Component {
		public Material material;
	}

	public class Camera : Behaviour {
		public float orthographicSize = 5.0f;
		public float aspect = 16.0f / 9.0f;
	}

	public class Canvas : Behaviour {
	}

	/// <summary>
	/// Hides a field in the editor; no effect here.
	/// </summary>
	public class HideInInspectorAttribute : System.Attribute {
	}
}
