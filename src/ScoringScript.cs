using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// Shows the target shapes one at a time and scores each frozen outline of the blob against the
/// current one. ModeManagerScript makes a new one for each round.
/// </summary>
public class ScoringScript : MonoBehaviour {
	/// <summary>
	/// Area of each shown outline, in world units.
	/// </summary>
	private const float DisplayArea = 1.0f;
	/// <summary>
	/// Samples along each side of the grid that measures how two outlines overlap.
	/// </summary>
	private const int Samples = 100;

	public GameObject AnchorWorld;
	public Camera Camera;
	public Canvas HUD;
	public GameObject ScoreTextPrefab;
	public Material MaterialTarget;
	public Material MaterialPlayer;

	private List<Shapes.Shape> Targets;
	private int Current;
	private int TotalScore;
	private List<string> Scored = new List<string> ();
	private GameObject TargetDisplay;
	private GameObject PlayerDisplay;
	private GameObject ScoreText;

	void Start () {
		// A list of its own, so the cached groups stay as they are.
		Targets = new List<Shapes.Shape> ();
		Targets.AddRange (Shapes.GetSimple ());
		Targets.AddRange (Shapes.GetComplicated ());
		Targets.AddRange (Shapes.GetGeographic ());
		Current = 0;
		TargetDisplay = Show (Targets [Current].Vertices, MaterialTarget, 0.0f);
	}

	void OnDestroy () {
		Destroy (TargetDisplay);
		Destroy (PlayerDisplay);
		Destroy (ScoreText);
	}

	/// <summary>
	/// Scores the outline against the current target, shows it and its points, and moves on to
	/// the next target.
	/// </summary>
	public void UpdateScores (List<Vector2> outline) {
		Shapes.Shape Target = Targets [Current];
		int Points = Score (Normalize (outline, 1.0f), Normalize (Target.Vertices, 1.0f));
		TotalScore += Points;
		Scored.Add ("{\"name\":\"" + Target.Name + "\",\"points\":" + Points + "}");

		Destroy (PlayerDisplay);
		PlayerDisplay = Show (outline, MaterialPlayer, 3.0f);
		Destroy (ScoreText);
		ScoreText = Instantiate (ScoreTextPrefab);
		ScoreText.transform.SetParent (HUD.transform, false);
		ScoreText.GetComponent<Text> ().text = Points.ToString ();

		Current = (Current + 1) % Targets.Count;
		Destroy (TargetDisplay);
		TargetDisplay = Show (Targets [Current].Vertices, MaterialTarget, 0.0f);
	}

	public int GetTotalScore () {
		return TotalScore;
	}

	/// <summary>
	/// The scored shapes as JSON.
	/// </summary>
	public string GetData () {
		return "{\"shapes\":[" + string.Join (",", Scored) + "]}";
	}

	/// <summary>
	/// An object under AnchorWorld, x to the right of it, showing the outline at the display size.
	/// </summary>
	private GameObject Show (IList<Vector2> outline, Material material, float x) {
		GameObject Display = new GameObject ("Shape");
		Display.transform.SetParent (AnchorWorld.transform, false);
		Display.transform.localPosition = new Vector3 (x, 0.0f, 0.0f);
		Display.AddComponent<MeshRenderer> ().material = material;
		Mesh M = new Mesh ();
		Display.AddComponent<MeshFilter> ().mesh = M;
		List<Vector2> Points = Normalize (outline, DisplayArea);
		try {
			Util.Triangulator.Triangulate (Points, M, Vector3.zero);
		}
		catch (System.Exception) {
			// No outline to show: it has no area or crosses itself.
		}
		return Display;
	}

	/// <summary>
	/// The outline without repeated points, centred on the origin and scaled to the area; null
	/// where it has no area.
	/// </summary>
	private static List<Vector2> Normalize (IList<Vector2> outline, float area) {
		List<Vector2> Points = new List<Vector2> ();
		foreach (Vector2 P in outline) {
			if (Points.Count == 0 || (P - Points [Points.Count - 1]).sqrMagnitude > 0.0f) {
				Points.Add (P);
			}
		}
		while (Points.Count > 1 && (Points [Points.Count - 1] - Points [0]).sqrMagnitude == 0.0f) {
			Points.RemoveAt (Points.Count - 1);
		}
		float Area = Util.Area (Points);
		if (Points.Count < 3 || Area == 0.0f) {
			return null;
		}
		Vector2 Centre = Vector2.zero;
		for (int I = 0, J = Points.Count - 1; I < Points.Count; J = I++) {
			Centre += (Points [J] + Points [I]) * (Points [J].x * Points [I].y - Points [I].x * Points [J].y);
		}
		Centre = Centre / (6.0f * Area);
		float Scale = Mathf.Sqrt (area / Mathf.Abs (Area));
		for (int I = 0; I < Points.Count; I++) {
			Points [I] = (Points [I] - Centre) * Scale;
		}
		return Points;
	}

	/// <summary>
	/// 100 × the area that both outlines cover / the area that either covers, rounded, from a grid
	/// of samples; 0 where either is missing.
	/// </summary>
	private static int Score (List<Vector2> a, List<Vector2> b) {
		if (a == null || b == null) {
			return 0;
		}
		List<Vector2> All = new List<Vector2> (a);
		All.AddRange (b);
		Vector2 Min = a [0];
		Vector2 Max = a [0];
		foreach (Vector2 P in All) {
			Min = new Vector2 (Mathf.Min (Min.x, P.x), Mathf.Min (Min.y, P.y));
			Max = new Vector2 (Mathf.Max (Max.x, P.x), Mathf.Max (Max.y, P.y));
		}
		Vector2 Step = (Max - Min) / Samples;
		int Both = 0;
		int Either = 0;
		for (int I = 0; I < Samples; I++) {
			for (int J = 0; J < Samples; J++) {
				Vector2 P = Min + new Vector2 ((I + 0.5f) * Step.x, (J + 0.5f) * Step.y);
				bool InA = Inside (a, P);
				bool InB = Inside (b, P);
				Both += (InA && InB) ? 1 : 0;
				Either += (InA || InB) ? 1 : 0;
			}
		}
		return Mathf.RoundToInt (100.0f * Both / Either);
	}

	/// <summary>
	/// Even-odd rule: a ray to the right crosses the outline an odd number of times.
	/// </summary>
	private static bool Inside (List<Vector2> outline, Vector2 p) {
		bool In = false;
		for (int I = 0, J = outline.Count - 1; I < outline.Count; J = I++) {
			Vector2 A = outline [I];
			Vector2 B = outline [J];
			if ((A.y > p.y) != (B.y > p.y) && p.x < A.x + (p.y - A.y) * (B.x - A.x) / (B.y - A.y)) {
				In = !In;
			}
		}
		return In;
	}
}
