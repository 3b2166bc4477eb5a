/*
 * Switches the game between the title menu, a timed round and the highscore screen. StartGame
 * builds a fresh scorer holder and blob, hands the blob the scorer and its materials, and parents
 * the camera to it. Update ends the round after GameDuration seconds through FinishGame, which
 * takes the camera back, destroys the blob and opens the highscore screen. The scorer survives
 * into that screen because HighscoreScript reads MMS.SS; only the next StartGame or EnterMainMenu
 * replaces it.
 */
using UnityEngine;
using UnityEngine.UI;

public class ModeManagerScript : MonoBehaviour {
	private const float GameDuration = 60.0f;

	private enum GameMode {
		None = 0,
		MainMenu,
		GameOn,
		HighscoreScreen
	}

	// Prefabs
	public Camera Camera;
	public Canvas HUD;
	public Text TimeText;
	public GameObject BlobbyPrefab;
	public GameObject HighscorePrefab;
	public GameObject TitlePrefab;
	public GameObject AnchorWorld;
	public GameObject ScoreTextPrefab;
	public Material BlobbyMaterialNormal;
	public Material BlobbyMaterialFrozen;
	public Material TargetMaterial;
	public ScoringScript SS;

	// Game Mode
	private GameMode Mode;
	private float ModeStart;
	private GameObject ScoreKeeper;
	private GameObject Blobby;
	private GameObject ScreenHighscore;
	private GameObject ScreenTitle;

	void Start () {
		Mode = GameMode.None;
		ModeStart = Time.time;
		ScoreKeeper = null;
		Blobby = null;
		ScreenHighscore = null;
		ScreenTitle = null;
		SS = null;

		EnterMainMenu ();
	}

	public void EnterMainMenu() {
		Mode = GameMode.MainMenu;
		ModeStart = Time.time;
		if (ScreenHighscore != null) {
			Destroy (ScreenHighscore);
			ScreenHighscore = null;
		}
		if (ScoreKeeper != null) {
			Destroy (ScoreKeeper);
			ScoreKeeper = null;
			SS = null;
		}
		// Parented with worldPositionStays false, so the title keeps its prefab layout inside the
		// HUD.
		ScreenTitle = Instantiate (TitlePrefab);
		ScreenTitle.transform.SetParent (HUD.transform, false);
	}

	public void StartGame() {
		Mode = GameMode.GameOn;
		ModeStart = Time.time;
		TimeText.enabled = true;

		// Destroy the screens
		if (ScreenHighscore != null) {
			Destroy (ScreenHighscore);
			ScreenHighscore = null;
		}
		if (ScreenTitle != null) {
			Destroy (ScreenTitle);
			ScreenTitle = null;
		}

		// Recreate the ScoreKeeper
		if (ScoreKeeper != null) {
			Destroy (ScoreKeeper);
			ScoreKeeper = null;
			SS = null;
		}
		// The scorer is created before the blob so that BS.SS can be set below.
		ScoreKeeper = new GameObject ("Score Keeper");
		SS = ScoreKeeper.AddComponent<ScoringScript> ();
		SS.AnchorWorld = AnchorWorld;
		SS.Camera = Camera;
		SS.HUD = HUD;
		SS.ScoreTextPrefab = ScoreTextPrefab;
		SS.MaterialTarget = TargetMaterial;
		SS.MaterialPlayer = BlobbyMaterialFrozen;


		// Recreate the Blobby
		Blobby = (GameObject)Instantiate (
			BlobbyPrefab,
			this.transform.position,
			this.transform.rotation);

		BlobbyScript BS = Blobby.GetComponent<BlobbyScript>();
		BS.SS = SS;
		BS.MaterialNormal = BlobbyMaterialNormal;
		BS.MaterialFrozen = BlobbyMaterialFrozen;

		// Move Camera to Blobby
		Camera.transform.SetParent (Blobby.transform, false);
		Camera.transform.localPosition = Vector3.zero;
		Camera.transform.localRotation = Quaternion.identity;
		Camera.transform.Translate (0.0f, 2.0f, -10.0f);
	}

	public void FinishGame() {
		Mode = GameMode.HighscoreScreen;
		ModeStart = Time.time;
		TimeText.enabled = false;

		// Move camera back to parent
		Camera.transform.SetParent (this.transform, false);
		Camera.transform.localPosition = Vector3.zero;
		Camera.transform.localRotation = Quaternion.identity;
		Camera.transform.Translate (0.0f, 1.0f, -10.0f);

		// Destroy Blobby
		Destroy (Blobby);
		Blobby = null;

		// Create Highscore screen
		ScreenHighscore = Instantiate (HighscorePrefab);
		ScreenHighscore.transform.SetParent (HUD.transform, false);
		ScreenHighscore.GetComponent<HighscoreScript> ().MMS = this;
	}

	void Update () {
		// HighscoreScreen has no case here; leaving it goes through RestartGame in
		// HighscoreScript.
		switch (Mode) {
		case GameMode.MainMenu:
			if (Input.GetButtonDown ("Jump")) {
				StartGame ();
			}
			break;
		case GameMode.GameOn:
			float EndOfGame = ModeStart + GameDuration;
			if (Time.time > EndOfGame) {
				FinishGame ();
			} else {
				// Shows the remaining seconds truncated, so 12.7 left reads "Time: 12".
				TimeText.text = "Time: " + (int)(EndOfGame - Time.time);
			}
			break;
		}
	}
}
