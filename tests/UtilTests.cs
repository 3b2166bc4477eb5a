/*
 * Tests the geometry helpers on small hand-made point sets: the convex hull, digging a hull into a
 * concave outline, growing an outline outward, and triangulating an outline into a mesh.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class UtilTests {
	private static Vector2 V (float x, float y) {
		return new Vector2 (x, y);
	}

	[Fact]
	public void ConvexHullSkipsInnerPoints () {
		List<Vector2> Points = new List<Vector2> { V (0.5f, 0.5f), V (0, 0), V (1, 1), V (0.5f, 0), V (1, 0), V (0.2f, 0.7f), V (0, 1) };
		// The hull starts at index 1, (0, 0), and runs counterclockwise. The point (0.5, 0) lies
		// on the bottom edge and stays, while the inner points 0 and 5 drop out.
		Assert.Equal (new[] { 1, 3, 4, 2, 6 }, Util.ConvexHull (Points));
	}

	[Fact]
	public void MakeHullConcaveDigsIntoACButLeavesARoundBlob () {
		// A 5 x 5 grid 0.4 apart, less an opening on the right.
		List<Vector2> C = new List<Vector2> ();
		for (int X = 0; X < 5; X++) {
			for (int Y = 0; Y < 5; Y++) {
				// Keeps 16 of the 25 points: two full columns plus the top and bottom rows.
				if (X < 2 || Y == 0 || Y == 4) {
					C.Add (V (0.4f * X, 0.4f * Y));
				}
			}
		}
		int[] Hull = Util.ConvexHull (C);
		List<Vector2> Dug = Util.MakeHullConcave (C, Hull, 0.8f).Select (I => C [I]).ToList ();
		// Every point ends on the outline, which cuts the opening off the 1.6 x 1.6 square.
		Assert.Equal (C.Count, Dug.Count);
		// 2.56 less a trapezoid with parallel sides 1.6 and 0.8 and height 1.2, which is 1.44,
		// leaves 1.12, compared to 4 places.
		Assert.Equal (1.6f * 1.6f - (1.6f + 0.8f) / 2.0f * 1.2f, Util.Area (Dug), 4);

		List<Vector2> Ring = new List<Vector2> ();
		for (int I = 0; I < 25; I++) {
			// An outer ring of 25 points at radius 1.6, about 2π/25 apart, mixed with 25 points at
			// radius 0.8.
			Ring.Add (V (1.6f * Mathf.Cos (I * 0.2513f), 1.6f * Mathf.Sin (I * 0.2513f)));
			Ring.Add (V (0.8f * Mathf.Cos (I * 0.5f), 0.8f * Mathf.Sin (I * 0.5f)));
		}
		Hull = Util.ConvexHull (Ring);
		Assert.Equal (Hull, Util.MakeHullConcave (Ring, Hull, 0.8f));
	}

	[Fact]
	public void BlowUpMovesOutwardEitherWayRound () {
		List<Vector2> Square = new List<Vector2> { V (0, 0), V (1, 0), V (1, 1), V (0, 1) };
		// A corner pushed 0.1 along its diagonal moves 0.1/√2 ≈ 0.0707 in each axis.
		float D = 0.1f / Mathf.Sqrt (2.0f);
		foreach (List<Vector2> Outline in new[] { Square, Enumerable.Reverse (Square).ToList () }) {
			List<Vector2> Blown = Util.BlowUp (Outline, 0.1f);
			for (int I = 0; I < 4; I++) {
				Vector2 Out = V (Outline [I].x == 0 ? -D : D, Outline [I].y == 0 ? -D : D);
				Assert.True ((Blown [I] - Outline [I] - Out).magnitude < 1e-5f);
			}
		}
	}

	[Fact]
	public void TriangulatorCutsAConcaveOutlineAndRefusesACrossedOne () {
		// An arrow pointing up, with its notch at the bottom.
		List<Vector2> Arrow = new List<Vector2> { V (0, 0), V (1, 1), V (2, 0), V (2, 3), V (1, 4), V (0, 3) };
		Mesh M = new Mesh ();
		Util.Triangulator.Triangulate (Arrow, M, new Vector3 (1, 1, 0));
		Assert.Equal (Arrow.Count, M.vertices.Length);
		// The offset is subtracted: (0, 0) minus (1, 1, 0).
		Assert.Equal (new Vector3 (-1, -1, 0), M.vertices [0]);
		// Six points give 4 triangles, or 12 indices.
		Assert.Equal (3 * (Arrow.Count - 2), M.triangles.Length);
		Assert.Equal (Util.Area (Arrow), Game.Covered (M), 4);

		List<Vector2> BowTie = new List<Vector2> { V (0, 0), V (1, 1), V (1, 0), V (0, 1) };
		// The bow-tie's edges cross, so the triangulator must throw; any exception counts.
		Assert.ThrowsAny<System.Exception> (() => Util.Triangulator.Triangulate (BowTie, new Mesh (), Vector3.zero));
	}
}
