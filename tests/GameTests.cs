/*
 * Follows the game from the menu through a round to the highscore screen by reading the
 * Scene.Screen text and the camera's parent, and checks that the target display moves with the
 * camera.
 */
using UnityEngine;
using Xunit;

public class GameTests {
	[Fact]
	public void MainMenuThenARoundOfSixtySecondsThenTheHighscoreScreen () {
		Scene S = Game.New ();
		S.Run (1);
		Assert.Contains ("[Title] ", S.Screen ());
		Assert.Null (Game.Blob ());
		S.Run (1, "Jump");
		S.Run (1);
		Assert.DoesNotContain ("[Title] ", S.Screen ());
		Assert.Contains ("[Time] Time: 59", S.Screen ());
		Assert.Same (Game.Blob ().transform, S.Camera.transform.parent);
		// 2998 frames of 0.02 s run the clock down to 0 while the blob still exists; three more
		// frames end the round.
		S.Run (2998);
		Assert.Contains ("[Time] Time: 0", S.Screen ());
		Assert.NotNull (Game.Blob ());
		S.Run (3);
		Assert.Null (Game.Blob ());
		Assert.Same (S.ModeManager.transform, S.Camera.transform.parent);
		Assert.DoesNotContain ("[Time]", S.Screen ());
		Assert.Contains ("[Your Score] Your Score: 0", S.Screen ());
	}

	[Fact]
	public void TheTargetDisplayKeepsItsPlaceOnScreen () {
		Scene S = Game.Round ();
		Vector3 OnScreen = S.AnchorWorld.transform.position - S.Camera.transform.position;
		S.Run (20, "Right");
		Assert.True (S.Camera.transform.position.x > 5.0f);
		Vector3 Moved = S.AnchorWorld.transform.position - S.Camera.transform.position;
		// Only x and y are compared.
		Assert.True (((Vector2)(Moved - OnScreen)).magnitude < 1e-4f);
	}
}
