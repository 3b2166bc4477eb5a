using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System.Text;

/// <summary>
/// The host's part: builds what the game's scene and prefabs hold as plain objects, runs frames
/// with the player's input, reports ground contacts and clicks buttons, as Unity would.
/// </summary>
public class Scene {
	/// <summary>
	/// Bubbles this close above the ground's top touch it.
	/// </summary>
	private const float BubbleRadius = 0.2f;

	public readonly ModeManagerScript ModeManager;
	public readonly Camera Camera;
	public readonly GameObject AnchorWorld;
	private readonly GameObject Ground;

	public Scene () {
		PlayerLoop.Clear ();
		// Prefabs sit outside the scene, as assets do.
		GameObject Prefabs = new GameObject ("Prefabs");
		Prefabs.SetActive (false);

		// The ground's top is at y = 0.
		Ground = Child (new GameObject ("Terrain"), "Ground");

		GameObject Manager = new GameObject ("Mode Manager");
		// The blob spawns here, its lowest bubbles resting on the ground.
		Manager.transform.position = new Vector3 (0.0f, 1.75f, 0.0f);
		Camera = Child (Manager, "Main Camera").AddComponent<Camera> ();
		Camera.transform.Translate (0.0f, 1.0f, -10.0f);
		Canvas HUD = new GameObject ("HUD").AddComponent<Canvas> ();
		AnchorWorld = new GameObject ("AnchorWorld");
		AnchorWorld.AddComponent<OrthographicAnchoringScript> ().Camera = Camera;

		GameObject Bubble = Child (Prefabs, "Bubble");
		Bubble.AddComponent<Rigidbody2D> ();
		Bubble.AddComponent<BlobbyBubbleScript> ();
		GameObject Blobby = Child (Prefabs, "Blobby");
		BlobbyScript BS = Blobby.AddComponent<BlobbyScript> ();
		BS.BubblePrefab = Bubble;
		// As BlobbyScript.Reset leaves it when the editor adds the script.
		BS.MayRip = true;

		GameObject Highscore = Child (Prefabs, "Highscore");
		HighscoreScript HS = Highscore.AddComponent<HighscoreScript> ();
		HS.highScoreUIObject = Child (Highscore, "Panel");
		HS.contentPanel = HS.highScoreUIObject;
		HS.playerHighscoreText = AddText (HS.highScoreUIObject, "Your Score", "");
		HS.playerHighscoresText = AddText (HS.highScoreUIObject, "Highscores", "");
		HS.playerHighscoresText.enabled = false;
		HS.nameInputField = Child (HS.highScoreUIObject, "Name").AddComponent<InputField> ();
		HS.okButton = Child (HS.highScoreUIObject, "OK").AddComponent<Button> ();
		HS.restartButton = Child (HS.highScoreUIObject, "Restart").AddComponent<Button> ();
		HS.restartButton.gameObject.SetActive (false);
		Child (HS.highScoreUIObject, "Hide").AddComponent<Button> ();
		HS.loadingElement = AddText (HS.highScoreUIObject, "Loading", "Loading...").gameObject;

		ModeManager = Manager.AddComponent<ModeManagerScript> ();
		ModeManager.Camera = Camera;
		ModeManager.HUD = HUD;
		ModeManager.TimeText = AddText (HUD.gameObject, "Time", "");
		ModeManager.TimeText.enabled = false;
		ModeManager.BlobbyPrefab = Blobby;
		ModeManager.HighscorePrefab = Highscore;
		ModeManager.TitlePrefab = AddText (Prefabs, "Title", "Shape the blob! Press Jump to start.").gameObject;
		ModeManager.AnchorWorld = AnchorWorld;
		ModeManager.ScoreTextPrefab = AddText (Prefabs, "Score", "").gameObject;
		ModeManager.BlobbyMaterialNormal = new Material { name = "Blobby" };
		ModeManager.BlobbyMaterialFrozen = new Material { name = "Blobby Frozen" };
		ModeManager.TargetMaterial = new Material { name = "Target" };
	}

	private static GameObject Child (GameObject parent, string name) {
		GameObject GO = new GameObject (name);
		GO.transform.SetParent (parent.transform, false);
		return GO;
	}

	private static Text AddText (GameObject parent, string name, string text) {
		Text T = Child (parent, name).AddComponent<Text> ();
		T.text = text;
		return T;
	}

	/// <summary>
	/// Runs frames with the buttons held: Jump, Freeze, and Left or Right for the Horizontal axis.
	/// </summary>
	public void Run (int frames, params string[] held) {
		List<string> Held = new List<string> (held);
		Input.SetButton ("Jump", Held.Contains ("Jump"));
		Input.SetButton ("Freeze", Held.Contains ("Freeze"));
		Input.SetAxis ("Horizontal", (Held.Contains ("Right") ? 1.0f : 0.0f) - (Held.Contains ("Left") ? 1.0f : 0.0f));
		for (int I = 0; I < frames; I++) {
			// Ground contacts, as the physics engine reports them.
			foreach (BlobbyBubbleScript B in Object.FindObjectsOfType<BlobbyBubbleScript> ()) {
				Vector3 P = B.transform.position;
				if (P.y <= BubbleRadius) {
					B.gameObject.SendMessage ("OnCollisionStay2D", new Collision2D (Ground, new Vector2 (P.x, 0.0f)));
				}
			}
			PlayerLoop.Frame ();
		}
	}

	public void Type (string text) {
		foreach (InputField F in Object.FindObjectsOfType<InputField> ()) {
			F.text = text;
		}
	}

	/// <summary>
	/// Clicks a shown button (ok, restart or hide) by calling the handler that the prefab wires
	/// to it.
	/// </summary>
	public void Click (string button) {
		foreach (Button B in Object.FindObjectsOfType<Button> ()) {
			if (B.name.ToLowerInvariant () != button) {
				continue;
			}
			// The buttons sit in the panel of the highscore screen.
			HighscoreScript HS = B.transform.parent.parent.GetComponent<HighscoreScript> ();
			if (button == "ok") {
				HS.DisplayHighScore ();
			} else if (button == "restart") {
				HS.RestartGame ();
			} else {
				HS.HideHighScore ();
			}
		}
	}

	/// <summary>
	/// The game time, each shown text, and the blob with its mesh.
	/// </summary>
	public string Screen () {
		StringBuilder S = new StringBuilder ();
		S.AppendLine ("time " + Time.time.ToString ("F2"));
		foreach (Text T in Object.FindObjectsOfType<Text> ()) {
			if (T.enabled) {
				S.AppendLine ("[" + T.name.Replace ("(Clone)", "") + "] " + T.text.TrimEnd ().Replace ("\n", " | "));
			}
		}
		foreach (BlobbyScript B in Object.FindObjectsOfType<BlobbyScript> ()) {
			// Its mesh is made when it starts.
			MeshFilter F = B.GetComponent<MeshFilter> ();
			S.AppendLine ("blob at " + B.transform.position + (F ? ", mesh of " + F.mesh.vertices.Length + " points and " + F.mesh.triangles.Length / 3 + " triangles" : ""));
		}
		return S.ToString ();
	}
}
