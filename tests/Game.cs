using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Xunit;

// The engine stand-in keeps one world for the process.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// A new start of the game: the host's scene, with the name that HighscoreScript keeps forgotten.
/// </summary>
static class Game {
	public static Scene New () {
		typeof (HighscoreScript).GetField ("username_static", BindingFlags.NonPublic | BindingFlags.Static).SetValue (null, string.Empty);
		return new Scene ();
	}

	/// <summary>
	/// The main menu, Jump, and a first frame of the round.
	/// </summary>
	public static Scene Round () {
		Scene S = New ();
		S.Run (1);
		S.Run (1, "Jump");
		S.Run (1);
		return S;
	}

	public static BlobbyScript Blob () {
		BlobbyScript[] Found = Object.FindObjectsOfType<BlobbyScript> ();
		return Found.Length > 0 ? Found [0] : null;
	}

	/// <summary>
	/// The area that the mesh's triangles cover.
	/// </summary>
	public static float Covered (Mesh m) {
		float Sum = 0.0f;
		for (int I = 0; I < m.triangles.Length; I += 3) {
			Sum += Mathf.Abs (Util.Area (new List<Vector2> { m.vertices [m.triangles [I]], m.vertices [m.triangles [I + 1]], m.vertices [m.triangles [I + 2]] }));
		}
		return Sum;
	}

	public static T[] All<T> () where T : Component {
		return Object.FindObjectsOfType<T> ();
	}
}
