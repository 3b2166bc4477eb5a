/*
 * Checks how drawn outlines score against the shape list, the JSON and the total that this yields,
 * and the target mesh shown for each shape. TargetMesh finds that mesh as the one renderer that
 * uses the target material.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class ScoringTests {
	/// <summary>
	/// The mesh of the target now shown, after the frame that removes the last one.
	/// </summary>
	private static Mesh TargetMesh (Scene s) {
		s.Run (1);
		// Single throws if no renderer, or more than one, uses the target material.
		return Game.All<MeshRenderer> ().Single (R => R.material == s.ModeManager.TargetMaterial).GetComponent<MeshFilter> ().mesh;
	}

	[Fact]
	public void FreezePressScoresTheBlobAndShowsTheNextTarget () {
		Scene S = Game.Round ();
		Assert.Equal (4, TargetMesh (S).vertices.Length);
		S.Run (1, "Freeze");
		int Total = S.ModeManager.SS.GetTotalScore ();
		Assert.True (Total > 0);
		// Carriage returns are dropped so the match holds whatever line ending the screen text
		// uses.
		Assert.Contains ("[Score] " + Total + "\n", S.Screen ().Replace ("\r", ""));
		Assert.Equal (24, TargetMesh (S).vertices.Length);
	}

	[Fact]
	public void ScoresTheShapeWhateverItsSizePlaceWindingAndRepeatsAndListsIt () {
		Scene S = Game.Round ();
		ScoringScript SS = S.ModeManager.SS;
		// flat, three times as big and elsewhere
		SS.UpdateScores (Shapes.GetSimple () [0].Vertices.Select (P => 3.0f * P + new Vector2 (5, -2)).ToList ());
		// circle, the other way round and closed twice
		List<Vector2> Circle = Enumerable.Reverse (Shapes.GetSimple () [1].Vertices).ToList ();
		Circle.Add (Circle [0]);
		Circle.Add (Circle [0]);
		SS.UpdateScores (Circle);
		// L, scored against a circle
		SS.UpdateScores (Circle);
		// A two-point outline scored against the fourth shape gives 0.
		SS.UpdateScores (new List<Vector2> { Vector2.zero, Vector2.up });
		// Splits the JSON at each "points": key and keeps the text up to the next closing brace,
		// which gives the four values in order.
		string[] Points = SS.GetData ().Split ("\"points\":").Skip (1).Select (P => P.Split ('}') [0]).ToArray ();
		Assert.Equal ("100", Points [0]);
		Assert.Equal ("100", Points [1]);
		Assert.InRange (int.Parse (Points [2]), 1, 40);
		Assert.Equal ("{\"shapes\":[{\"name\":\"flat\",\"points\":100},{\"name\":\"circle\",\"points\":100},{\"name\":\"L\",\"points\":" + Points [2] + "},{\"name\":\"shoe\",\"points\":0}]}", SS.GetData ());
		// The total is 100 + 100 + L's points + 0.
		Assert.Equal (200 + int.Parse (Points [2]), SS.GetTotalScore ());
	}

	[Fact]
	public void EveryShapeCanBeShown () {
		Scene S = Game.Round ();
		List<Shapes.Shape> All = Shapes.GetSimple ().Concat (Shapes.GetComplicated ()).Concat (Shapes.GetGeographic ()).ToList ();
		foreach (Shapes.Shape Shape in All) {
			float Covered = Game.Covered (TargetMesh (S));
			// Each target covers an area of 1 within 0.001, whatever the shape's own size.
			Assert.True (Mathf.Abs (Covered - 1.0f) < 1e-3f, Shape.Name + " covers " + Covered);
			// An empty outline scores the current shape and moves on to the next one.
			S.ModeManager.SS.UpdateScores (new List<Vector2> ());
		}
		// After every shape has been shown, a four-vertex target shows again, like the first.
		Assert.Equal (4, TargetMesh (S).vertices.Length);
	}
}
