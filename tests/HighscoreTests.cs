/*
 * Plays whole rounds against a local highscore server, with a name typed on the highscore screen,
 * and checks how one result row formats its score.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class HighscoreTests {
	static HighscoreTests () {
		// The stand-in server on a free port, as the proxy of the game's highscore address.
		HighscoreServer Server = new HighscoreServer (0);
		System.Environment.SetEnvironmentVariable ("http_proxy", "http://127.0.0.1:" + Server.Port);
	}

	private static bool NameFieldShown () {
		// The name field counts as shown while exactly one InputField exists.
		return Game.All<InputField> ().Length == 1;
	}

	[Fact]
	public void NameTypedUploadsThisAndLaterRoundsButAnEmptyOneNothing () {
		Scene S = Game.Round ();
		S.Run (3, "Freeze");
		int Score = S.ModeManager.SS.GetTotalScore ();
		S.Run (3000);
		S.Click ("ok");
		S.Run (2);
		Assert.True (NameFieldShown ());
		Assert.DoesNotContain ("[Highscores]", S.Screen ());

		S.Type ("Blob One");
		S.Click ("ok");
		S.Run (2);
		Assert.False (NameFieldShown ());
		Assert.Contains ("[Highscores] Blob One " + Score + "\n", S.Screen ());

		S.Click ("restart");
		// This runs a full round plus its closing frames. The second round scores 0, so the list
		// gains "Blob One 0" without the name being asked for again.
		S.Run (3004);
		Assert.False (NameFieldShown ());
		Assert.Contains ("[Highscores] Blob One " + Score + " | Blob One 0\n", S.Screen ());
		S.Click ("hide");
		S.Run (1);
		Assert.DoesNotContain ("[", S.Screen ());
	}

	[Fact]
	public void ARowShowsTheNameAndWholeCentimetres () {
		HighscoreElementScript Row = new GameObject ("Row").AddComponent<HighscoreElementScript> ();
		Row.nameTextField = new GameObject ("Name").AddComponent<Text> ();
		Row.scoreTextField = new GameObject ("Score").AddComponent<Text> ();
		Row.UpdateValues ("Blob", 12.9f);
		Assert.Equal ("Blob", Row.nameTextField.text);
		// 12.9 becomes 12: the value is cut, not rounded, and a space follows the unit.
		Assert.Equal ("12 cm ", Row.scoreTextField.text);
	}
}
