/*
 * Drives the highscore screen. On Start it shows the total from the ModeManagerScript's
 * ScoringScript and, once a player name is known, uploads the score with the scorer's data, then
 * downloads and shows the list. The name lives in a static field, so after the first entry later
 * rounds upload without asking again. The download starts only after a successful upload.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class HighscoreScript : MonoBehaviour {
	public ModeManagerScript MMS;

	public GameObject highScoreUIObject;
	public GameObject contentPanel;
	
	public GameObject highScoreElementPrefab;
	
	public Text playerHighscoreText;
	public Text playerHighscoresText;
	
	public InputField nameInputField;
	public Button okButton;
	public Button restartButton;
	
	public GameObject loadingElement;

	public static int CurrentUserScore = 0;

	// high score server stuff
	private const string highScoreServerDownloadURL = "http://highscores.example/misc/ld/35/highscore.php?cmd=get&offset=0";
	private const string highScoreServerUploadURL = "http://highscores.example/misc/ld/35/highscore.php?cmd=set";
	private const string highScoreServerParamPlayerName = "&playername=";
	private const string highScoreServerParamScore = "&score=";
	private const string highScoreServerParamInfo = "&info=";

	static string username_static = string.Empty;

	void Start(){
		DisplayHighScore ();
	}

	public void DisplayHighScore(){
		int score = MMS.SS.GetTotalScore ();
		string info = System.Uri.EscapeUriString (MMS.SS.GetData ());
		playerHighscoreText.text = "Your Score: "+score+string.Empty;
		
		// Only the first non-empty name is taken from the field; while it is empty nothing is
		// uploaded and the input stays visible.
		if(username_static.Equals(string.Empty)){
			username_static =nameInputField.text;
		}
		
		if(!username_static.Equals(string.Empty)){
			nameInputField.gameObject.SetActive(false);
			okButton.gameObject.SetActive(false);
			restartButton.gameObject.SetActive(true);
			
			playerHighscoreText.enabled = true;
			playerHighscoresText.enabled = true;
			
			// upload
			StartCoroutine(UploadHighScore(username_static,score.ToString(),info));
		}
	}

	public void RestartGame(){
		MMS.StartGame ();
	}

	public IEnumerator UploadHighScore(string name, string score, string info){
		// An empty info string becomes an empty JSON object before it is appended; the name is
		// URL-escaped here, while info was already escaped in DisplayHighScore.
		if (info.Equals (string.Empty)) {
			info = "{}";
		}
		WWW highScoreServer = new WWW (highScoreServerUploadURL + highScoreServerParamPlayerName + WWW.EscapeURL (name) + highScoreServerParamScore + score+highScoreServerParamInfo+info);
		nameInputField.text = highScoreServer.url;
		yield return highScoreServer;
		// On failure the error replaces the list text and no download follows.
		if (!string.IsNullOrEmpty (highScoreServer.error)) {
			playerHighscoresText.text = "Upload failed: " + highScoreServer.error;
			yield break;
		}
		
		// download and display highscores
		StartCoroutine (DownloadThenDisplayHighScore ());
	}

	private IEnumerator DownloadThenDisplayHighScore(){
		string output = string.Empty;
		
		WWW highScoreServer = new WWW (highScoreServerDownloadURL);
		yield return highScoreServer;
		
		if (string.IsNullOrEmpty (highScoreServer.error)) {
			// The loading element is removed only when the download succeeds.
			Destroy(loadingElement);
			
			// The entry count is the second tab field of data[1], and entries start at data[2],
			// each shown as its first two tab fields. If data[1] is "x\t2", data[2] and data[3]
			// are read.
			string[] data = highScoreServer.text.Split ('\n');
			
			if (data.Length > 2) {
				int count = int.Parse (data [1].Split ('\t') [1]);
				for (int i = 0; i < count; i++) {
					string[] line = data [i + 2].Split ('\t');
					output += line [0] + " " + line [1] + "\n";
				}
			}
		} else {
			output = "Download failed: " + highScoreServer.error;
		}
		playerHighscoresText.text = output;
	}
	
	public void HideHighScore(){
		highScoreUIObject.SetActive(false);
		playerHighscoreText.enabled = false;
	}

}
