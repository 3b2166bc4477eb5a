// Stand-in for the Unity engine's UI: the widgets hold their data; nothing is drawn, and the host
// clicks a button by calling the handler that the prefab wires to it.
namespace UnityEngine.UI {
	public class Text : Behaviour {
		public string text = "";
	}

	public class InputField : Behaviour {
		public string text = "";
	}

	public class Button : Behaviour {
	}
}
