using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Geometry of the blob's outline: contact points, hulls, blowing up and triangulating.
/// </summary>
public static class Util {

	/// <summary>
	/// The mean of the collision's contact points.
	/// </summary>
	public static Vector2 GetContact (Collision2D coll) {
		Vector2 Sum = Vector2.zero;
		foreach (ContactPoint2D C in coll.contacts) {
			Sum += C.point;
		}
		return Sum / coll.contacts.Length;
	}

	/// <summary>
	/// Positive where the outline runs counter-clockwise.
	/// </summary>
	public static float Area (List<Vector2> outline) {
		float Sum = 0.0f;
		for (int I = 0, J = outline.Count - 1; I < outline.Count; J = I++) {
			Sum += outline [J].x * outline [I].y - outline [I].x * outline [J].y;
		}
		return Sum / 2.0f;
	}

	/// <summary>
	/// Positive where a, b, c turn counter-clockwise.
	/// </summary>
	private static float Cross (Vector2 a, Vector2 b, Vector2 c) {
		return (b.x - a.x) * (c.y - a.y) - (b.y - a.y) * (c.x - a.x);
	}

	/// <summary>
	/// The indices of the points on the convex hull, counter-clockwise, with those on its edges
	/// (monotone chain).
	/// </summary>
	public static int[] ConvexHull (List<Vector2> points) {
		List<int> Order = new List<int> ();
		for (int I = 0; I < points.Count; I++) {
			Order.Add (I);
		}
		Order.Sort ((A, B) => points [A].x != points [B].x ? points [A].x.CompareTo (points [B].x) : points [A].y.CompareTo (points [B].y));
		List<int> Hull = new List<int> ();
		// The lower chain left to right, then the upper one back.
		for (int Pass = 0; Pass < 2; Pass++) {
			int Start = Hull.Count;
			foreach (int I in Order) {
				while (Hull.Count >= Start + 2 && Cross (points [Hull [Hull.Count - 2]], points [Hull [Hull.Count - 1]], points [I]) < 0.0f) {
					Hull.RemoveAt (Hull.Count - 1);
				}
				Hull.Add (I);
			}
			// Each chain's last point starts the other.
			Hull.RemoveAt (Hull.Count - 1);
			Order.Reverse ();
		}
		return Hull.ToArray ();
	}

	/// <summary>
	/// Digs the counter-clockwise hull in: while an edge is longer than maxEdge, it is replaced by
	/// the two edges through the nearest point not yet on the outline, where the outline stays
	/// simple and no point falls outside it.
	/// </summary>
	public static int[] MakeHullConcave (List<Vector2> points, int[] hull, float maxEdge) {
		List<int> Outline = new List<int> (hull);
		bool[] OnOutline = new bool[points.Count];
		foreach (int I in hull) {
			OnOutline [I] = true;
		}
		int E = 0;
		while (E < Outline.Count) {
			Vector2 A = points [Outline [E]];
			Vector2 B = points [Outline [(E + 1) % Outline.Count]];
			if ((A - B).sqrMagnitude <= maxEdge * maxEdge) {
				E++;
				continue;
			}
			int Nearest = -1;
			float NearestDistance = float.PositiveInfinity;
			for (int P = 0; P < points.Count; P++) {
				float D = SegmentDistance (points [P], A, B);
				if (!OnOutline [P] && D < NearestDistance) {
					Nearest = P;
					NearestDistance = D;
				}
			}
			if (Nearest >= 0 && CanDig (points, Outline, OnOutline, E, Nearest)) {
				// The edge from A to the new point is checked next.
				Outline.Insert (E + 1, Nearest);
				OnOutline [Nearest] = true;
			} else {
				E++;
			}
		}
		return Outline.ToArray ();
	}

	private static float SegmentDistance (Vector2 p, Vector2 a, Vector2 b) {
		float T = Mathf.Max (0.0f, Mathf.Min (1.0f, Vector2.Dot (p - a, b - a) / (b - a).sqrMagnitude));
		return (p - (a + T * (b - a))).magnitude;
	}

	/// <summary>
	/// Whether edge E may go through point p: p lies inside it, the new edges cross no other
	/// edge, and no other point lies in the triangle that is cut off.
	/// </summary>
	private static bool CanDig (List<Vector2> points, List<int> outline, bool[] onOutline, int e, int p) {
		int A = outline [e];
		int B = outline [(e + 1) % outline.Count];
		if (Cross (points [A], points [B], points [p]) <= 0.0f) {
			return false;
		}
		for (int I = 0; I < outline.Count; I++) {
			int C = outline [I];
			int D = outline [(I + 1) % outline.Count];
			if ((C != A && D != A && Crosses (points [A], points [p], points [C], points [D])) ||
				(C != B && D != B && Crosses (points [p], points [B], points [C], points [D]))) {
				return false;
			}
		}
		for (int Q = 0; Q < points.Count; Q++) {
			if (!onOutline [Q] && Q != p && Cross (points [A], points [p], points [Q]) < 0.0f &&
				Cross (points [p], points [B], points [Q]) < 0.0f && Cross (points [B], points [A], points [Q]) < 0.0f) {
				return false;
			}
		}
		return true;
	}

	private static bool Crosses (Vector2 a, Vector2 b, Vector2 c, Vector2 d) {
		return Cross (a, b, c) * Cross (a, b, d) < 0.0f && Cross (c, d, a) * Cross (c, d, b) < 0.0f;
	}

	/// <summary>
	/// Moves each point outward by amount along the bisector of its two edges.
	/// </summary>
	public static List<Vector2> BlowUp (List<Vector2> outline, float amount) {
		// Outward is right of the edges on a counter-clockwise outline, left on a clockwise one.
		float Outward = Area (outline) > 0.0f ? amount : -amount;
		List<Vector2> Result = new List<Vector2> ();
		for (int I = 0; I < outline.Count; I++) {
			Vector2 In = (outline [I] - outline [(I + outline.Count - 1) % outline.Count]).normalized;
			Vector2 Out = (outline [(I + 1) % outline.Count] - outline [I]).normalized;
			Vector2 Bisector = new Vector2 (In.y + Out.y, -In.x - Out.x).normalized;
			Result.Add (outline [I] + Outward * Bisector);
		}
		return Result;
	}

	public static class Triangulator {
		/// <summary>
		/// Cuts the simple polygon into triangles by ear clipping and fills the mesh of the object
		/// at origin with them; throws where the outline can't be cut.
		/// </summary>
		public static void Triangulate (List<Vector2> outline, Mesh mesh, Vector3 origin) {
			float Side = Area (outline);
			if (Side == 0.0f) {
				throw new System.ArgumentException ("The outline has no area.");
			}
			List<int> Left = new List<int> ();
			for (int I = 0; I < outline.Count; I++) {
				Left.Add (I);
			}
			List<int> Triangles = new List<int> ();
			while (Left.Count >= 3) {
				int Ear = FindEar (outline, Left, Side);
				if (Ear < 0) {
					throw new System.ArgumentException ("The outline can't be cut into triangles.");
				}
				int A = Left [(Ear + Left.Count - 1) % Left.Count];
				int B = Left [Ear];
				int C = Left [(Ear + 1) % Left.Count];
				// A straight corner goes without a triangle. Clockwise, as Unity draws the front.
				if (Cross (outline [A], outline [B], outline [C]) != 0.0f) {
					Triangles.AddRange (Side > 0.0f ? new int[] { A, C, B } : new int[] { A, B, C });
				}
				Left.RemoveAt (Ear);
			}
			Vector3[] Vertices = new Vector3[outline.Count];
			for (int I = 0; I < outline.Count; I++) {
				Vertices [I] = (Vector3)outline [I] - origin;
			}
			mesh.Clear ();
			mesh.vertices = Vertices;
			mesh.triangles = Triangles.ToArray ();
		}

		/// <summary>
		/// A corner that is straight, or that turns the outline's way with no other corner in its
		/// triangle; -1 where there is none.
		/// </summary>
		private static int FindEar (List<Vector2> outline, List<int> left, float side) {
			for (int I = 0; I < left.Count; I++) {
				Vector2 A = outline [left [(I + left.Count - 1) % left.Count]];
				Vector2 B = outline [left [I]];
				Vector2 C = outline [left [(I + 1) % left.Count]];
				float Turn = Cross (A, B, C) * side;
				if (Turn < 0.0f) {
					continue;
				}
				if (Turn == 0.0f) {
					return I;
				}
				bool Empty = true;
				foreach (int J in left) {
					Vector2 P = outline [J];
					if (!Same (P, A) && !Same (P, B) && !Same (P, C) &&
						Cross (A, B, P) * side >= 0.0f && Cross (B, C, P) * side >= 0.0f && Cross (C, A, P) * side >= 0.0f) {
						Empty = false;
						break;
					}
				}
				if (Empty) {
					return I;
				}
			}
			return -1;
		}

		private static bool Same (Vector2 a, Vector2 b) {
			return (a - b).sqrMagnitude == 0.0f;
		}
	}
}
