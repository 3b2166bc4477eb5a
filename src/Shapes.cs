/*
 * Builds three fixed, named lists of 2D polygon outlines on first request and keeps them in static
 * fields for the rest of the process. GetSimple, GetComplicated and GetGeographic each test only
 * their own field. When that field is null, the getter creates a list and fills it, writing one
 * vertex list per outline, copying it into an array with ToArray and wrapping the array and a name
 * in a Shape. Later calls skip the building and return the same list object, so the three groups
 * are independent and can be requested in any order. Shape only stores what it is given, and
 * nothing in this class rescales, validates or looks shapes up by name.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Linq;


/// <summary>
/// Static holder with no instance state. Its only data are the three cached lists below, and the
/// nested Shape type describes each entry. The fields have no access modifier and are therefore
/// private, so all access goes through the three getters.
/// </summary>
public static class Shapes {
	/// <summary>
	/// Cache behind GetComplicated. It has no initializer, so as a static reference field it starts
	/// out null, and that is exactly what the getter tests before building the seven outlines.
	/// </summary>
	static List<Shape> Complicated;
	/// <summary>
	/// Cache behind GetGeographic, also null until the first call. Once set, it holds thirteen
	/// outlines, and nothing in this class replaces it afterwards.
	/// </summary>
	static List<Shape> Geographic;
	/// <summary>
	/// Cache behind GetSimple. The explicit null equals the default the other two fields get
	/// implicitly, so all three caches start in the same state.
	/// </summary>
	static List<Shape> Simple = null;

	/// <summary>
	/// Returns the six basic outlines in this order: flat, circle, L, shoe, square, car. Indices
	/// are stable because the list is filled once in this order and then only returned. The caller
	/// receives the shared list itself, not a copy, so an Add, Remove or Sort by any caller changes
	/// what every later caller gets.
	/// </summary>
	public static List<Shape> GetSimple () {
		// Only the first call finds null and builds. The field is assigned before the shapes are
		// added, and from then on every call goes straight to the return.
		if (Simple == null) {
			//0
			Simple = new List<Shape> ();
			// One scratch list collects the points of the outline being written. Before each new
			// outline it is replaced with a fresh list rather than cleared.
			List<Vector2> _vertices = new List<Vector2> ();
			// Thin strip traced counterclockwise, taking y as pointing up: along the bottom from
			// (0,0) to (1,0), up to height 0.05, then back left. Its area is 1 × 0.05 = 0.05, and
			// its width is twenty times its height.
			_vertices.Add (new Vector2 (0.0f, 0.0f));
			_vertices.Add (new Vector2 (1.0f, 0.0f));
			_vertices.Add (new Vector2 (1.0f, 0.05f));
			_vertices.Add (new Vector2 (0.0f, 0.05f));
			// ToArray copies the current points into a new array, so the Shape shares no storage
			// with the scratch list. That copy is what lets _vertices be reassigned and refilled
			// for the next outline without touching this one. The outline is left open: its first
			// point is not repeated at the end.
			Simple.Add (new Shape (_vertices.ToArray (), "flat"));
			//1
			_vertices = new List<Vector2> ();
			// Twenty-four points on the unit circle, one every 15 degrees, starting at the top and
			// moving clockwise. Point i is (sin(15°·i), cos(15°·i)) rounded to four decimals; for
			// i = 2 that gives (0.5000, 0.8660), and i = 6 reaches (1, 0).
			_vertices.Add (new Vector2 (0.0000f, 1.0000f));
			_vertices.Add (new Vector2 (0.2588f, 0.9659f));
			_vertices.Add (new Vector2 (0.5000f, 0.8660f));
			_vertices.Add (new Vector2 (0.7071f, 0.7071f));
			_vertices.Add (new Vector2 (0.8660f, 0.5000f));
			_vertices.Add (new Vector2 (0.9659f, 0.2588f));
			// Point i = 6 is the rightmost one. The next six points mirror the first six across
			// the x axis by negating y, which brings the walk to the bottom at i = 12.
			_vertices.Add (new Vector2 (1.0000f, 0.0000f));
			_vertices.Add (new Vector2 (0.9659f, -0.2588f));
			_vertices.Add (new Vector2 (0.8660f, -0.5000f));
			_vertices.Add (new Vector2 (0.7071f, -0.7071f));
			_vertices.Add (new Vector2 (0.5000f, -0.8660f));
			_vertices.Add (new Vector2 (0.2588f, -0.9659f));
			// Point i = 12 is the bottom one. The remaining eleven points mirror points 1 to 11
			// across the y axis by negating x, walking back up the left side.
			_vertices.Add (new Vector2 (0.0000f, -1.0000f));
			_vertices.Add (new Vector2 (-0.2588f, -0.9659f));
			_vertices.Add (new Vector2 (-0.5000f, -0.8660f));
			_vertices.Add (new Vector2 (-0.7071f, -0.7071f));
			_vertices.Add (new Vector2 (-0.8660f, -0.5000f));
			_vertices.Add (new Vector2 (-0.9659f, -0.2588f));
			// The -0.0000 literal is negative zero. As a float it compares equal to 0, so this
			// point acts as (-1, 0) in equality tests and arithmetic.
			_vertices.Add (new Vector2 (-1.0000f, -0.0000f));
			_vertices.Add (new Vector2 (-0.9659f, 0.2588f));
			_vertices.Add (new Vector2 (-0.8660f, 0.5000f));
			_vertices.Add (new Vector2 (-0.7071f, 0.7071f));
			_vertices.Add (new Vector2 (-0.5000f, 0.8660f));
			// The last point, i = 23, stops 15 degrees short of the start. Because (0, 1) is not
			// added again, any closing edge back to the first point is left to whoever uses the
			// array.
			_vertices.Add (new Vector2 (-0.2588f, 0.9659f));

			// As a 24-sided polygon, its area is 12 × sin 15° ≈ 12 × 0.2588 = 3.106, slightly
			// below π ≈ 3.142. It spans -1 to 1 on both axes, unlike the unit-square shapes on
			// either side of it.
			Simple.Add (new Shape (_vertices.ToArray (), "circle"));
			//2
			_vertices = new List<Vector2> ();
			// Traced clockwise with y up: up the left edge to 0.18, right along the inner corner
			// to x = 0.82, up to the top, across to x = 1 and back down to the start. The whole
			// outline fits inside the unit square.
			_vertices.Add (new Vector2 (0, 0));
			_vertices.Add (new Vector2 (0, 0.18f));
			_vertices.Add (new Vector2 (0.82f, 0.18f));
			// This is the reflex corner of the outline. The turn at (0.82, 0.18) and this point
			// are where the path changes direction against the overall winding.
			_vertices.Add (new Vector2 (0.82f, 1));
			_vertices.Add (new Vector2 (1, 1));
			_vertices.Add (new Vector2 (1, 0));

			// Shoelace check of the area: the bottom bar is 1 × 0.18 = 0.18, and the upright bar
			// adds 0.18 × 0.82 = 0.1476, for 0.3276 in total. The signed shoelace sum is -0.6552,
			// and half of it matches that area; the negative sign confirms the clockwise order.
			Simple.Add (new Shape (_vertices.ToArray (), "L"));
			//3
			_vertices = new List<Vector2> ();
			// Here the coordinates change scale: x runs from about 84 to 444 and y from about -74
			// to -179, all below the x axis. Shapes in the same list therefore differ in size by a
			// factor of hundreds, and nothing in this class brings them to a common scale.
			_vertices.Add (new Vector2 (121.52f, -73.62f));
			_vertices.Add (new Vector2 (159.72f, -86.58f));
			_vertices.Add (new Vector2 (201.42f, -86.06f));
			_vertices.Add (new Vector2 (223.64f, -81.29f));
			_vertices.Add (new Vector2 (239.53f, -67.63f));
			_vertices.Add (new Vector2 (267.23f, -70.23f));
			_vertices.Add (new Vector2 (302.71f, -90.34f));
			_vertices.Add (new Vector2 (332.56f, -97.17f));
			_vertices.Add (new Vector2 (370.5f, -100f));
			_vertices.Add (new Vector2 (410.38f, -101.46f));
			_vertices.Add (new Vector2 (436.69f, -109.44f));
			_vertices.Add (new Vector2 (444.23f, -129.15f));
			_vertices.Add (new Vector2 (442.64f, -158.76f));
			_vertices.Add (new Vector2 (428.81f, -175.23f));
			_vertices.Add (new Vector2 (415.82f, -178.54f));
			// Bottom edge: the step from the previous point (415.82, -178.54) to here moves about
			// 314.6 in x while y changes by only 0.3. That makes it the longest edge of this
			// outline.
			_vertices.Add (new Vector2 (101.24f, -178.84f));
			_vertices.Add (new Vector2 (89.64f, -165.76f));
			_vertices.Add (new Vector2 (84.5f, -134.4f));
			_vertices.Add (new Vector2 (84.3f, -96.44f));
			_vertices.Add (new Vector2 (94.36f, -74.43f));
			// Explicit closing: this entry and the next repeat the first point. The array
			// therefore holds 22 entries for 20 different points, and the final step between the
			// two copies has zero length.
			_vertices.Add (new Vector2 (121.52f, -73.62f));
			_vertices.Add (new Vector2 (121.52f, -73.62f));

			// Unlike the unit-scale outlines before it, this one is closed by repetition. It is
			// traced clockwise with y up: east along the top, down the right side, west along the
			// bottom and up the left.
			Simple.Add (new Shape (_vertices.ToArray (), "shoe"));
			//4
			_vertices = new List<Vector2> ();
			// Unit square traced counterclockwise from the origin, with area 1. Like flat and L,
			// it has exactly its corner points and no repeated closing point.
			_vertices.Add (new Vector2 (0, 0));
			_vertices.Add (new Vector2 (1, 0));
			_vertices.Add (new Vector2 (1, 1));
			_vertices.Add (new Vector2 (0, 1));
			// Square sits at index 4 of the returned list, between shoe and car. Any pick by
			// position depends on this order of Add calls, not on coordinate scale.
			Simple.Add (new Shape (_vertices.ToArray (), "square"));
			//5 car

			_vertices = new List<Vector2> ();
			// Same large-coordinate style as shoe, spanning x from about 34 to 593 and y from
			// about -89 to -282. It starts on the bottom edge and walks west, then up the left
			// side, so it also runs clockwise with y up.
			_vertices.Add(new Vector2(103.57f, -252.36f));
			_vertices.Add(new Vector2(53.93f, -255.42f));
			_vertices.Add(new Vector2(37.91f, -241.98f));
			_vertices.Add(new Vector2(34.33f, -212.16f));
			_vertices.Add(new Vector2(50f, -180.93f));
			_vertices.Add(new Vector2(106.98f, -161.16f));
			_vertices.Add(new Vector2(158.56f, -150.22f));
			_vertices.Add(new Vector2(178.62f, -144.95f));
			_vertices.Add(new Vector2(239.07f, -107.99f));
			_vertices.Add(new Vector2(296.28f, -92.02f));
			_vertices.Add(new Vector2(352.78f, -88.53f));
			_vertices.Add(new Vector2(451.41f, -92.99f));
			_vertices.Add(new Vector2(507.86f, -97.36f));
			_vertices.Add(new Vector2(559.36f, -135.24f));
			_vertices.Add(new Vector2(579.41f, -158.54f));
			_vertices.Add(new Vector2(583.57f, -199.51f));
			_vertices.Add(new Vector2(592.82f, -217.72f));
			_vertices.Add(new Vector2(585.71f, -240.22f));
			_vertices.Add(new Vector2(544.54f, -250.85f));
			_vertices.Add(new Vector2(508.57f, -250.22f));
			// This run dips from the bottom line near y = -250 down to about -282 and back up. A
			// second dip of similar depth follows after the straight stretch below.
			_vertices.Add(new Vector2(489.17f, -276.09f));
			_vertices.Add(new Vector2(467.86f, -282.36f));
			_vertices.Add(new Vector2(437.15f, -268.8f));
			_vertices.Add(new Vector2(424.3f, -254.51f));
			// Straight bottom stretch: from (424.3, -254.51) to here, y stays fixed while x moves
			// by 243.59.
			_vertices.Add(new Vector2(180.71f, -254.51f));
			_vertices.Add(new Vector2(160.30f, -278.77f));
			_vertices.Add(new Vector2(118.82f, -274.54f));
			// Closing copies again: 29 entries for 27 different points, with the final pair
			// identical.
			_vertices.Add(new Vector2(103.57f, -252.36f));
			_vertices.Add(new Vector2(103.57f, -252.36f));

			// Last of the six outlines, so on the first call Simple.Count is 6 after this line.
			Simple.Add (new Shape (_vertices.ToArray (), "car"));

		}
		// Returns the cached list on every call; on the first call this is the list just built.
		return Simple;
	}

	/// <summary>
	/// Same lazy pattern as GetSimple, for seven shapes in the order hoose, house, C, butterfly,
	/// pipe, seahorse, boat. The numeric tags in the comments continue from the simple group. As a
	/// result, the outline tagged 6 is at index 0 of this list, and boat, tagged 12, is at index 6.
	/// </summary>
	public static List<Shape> GetComplicated () {//complicated contours
		// This cache is independent of the other two. Calling this getter first builds neither the
		// simple nor the geographic list.
		if (Complicated == null) {
			//6 house
			Complicated = new List<Shape> ();
			// Fresh scratch list for this group; each Shape again gets its own array through
			// ToArray.
			List<Vector2> _vertices = new List<Vector2> ();
			// The order is (0,0), apex (0.5, 0.8), (1,0), then the two top corners. Because the
			// path leaves the bottom edge to reach the apex, the triangle is cut into the unit
			// square from below. The area is 1 - (1 × 0.8)/2 = 0.6, traced counterclockwise.
			_vertices.Add (new Vector2 (0, 0));
			_vertices.Add (new Vector2 (0.5f, 0.8f));
			_vertices.Add (new Vector2 (1, 0));
			_vertices.Add (new Vector2 (1, 1));
			_vertices.Add (new Vector2 (0, 1));
			// The name is stored exactly as written. It differs from the next shape's name, so the
			// two remain distinct by name.
			Complicated.Add (new Shape (_vertices.ToArray (), "hoose"));
			//7
			_vertices = new List<Vector2> ();
			// Same five-step point pattern as the previous shape, but here the body lies below y =
			// 0, down to -1. So the triangle up to the apex at (0.5, 0.6) points outward instead
			// of in. The area is 1 + (1 × 0.6)/2 = 1.3, traced clockwise with y up, and the -0
			// literals compare equal to 0.
			_vertices.Add (new Vector2 (0, -0));
			_vertices.Add (new Vector2 (0.5f, 0.6f));
			_vertices.Add (new Vector2 (1, -0));
			_vertices.Add (new Vector2 (1, -1));
			_vertices.Add (new Vector2 (0, -1));
			// Height spans -1 to 0.6, so unlike the previous shape this outline reaches outside
			// the unit square.
			Complicated.Add (new Shape (_vertices.ToArray (), "house"));
			//8
			_vertices = new List<Vector2> ();
			// Unit square with a rectangular notch cut from its right side between y = 0.333 and
			// 0.667, opening toward +x. The area is 1 - 0.667 × 0.334 ≈ 0.7772, traced
			// counterclockwise.
			_vertices.Add (new Vector2 (0, 0));
			_vertices.Add (new Vector2 (1, 0));
			_vertices.Add (new Vector2 (1, 0.333f));
			// Inner corners of the notch: the notch reaches in to x = 0.333, leaving a left wall
			// 0.333 wide.
			_vertices.Add (new Vector2 (0.333f, 0.333f));
			_vertices.Add (new Vector2 (0.333f, 0.667f));
			_vertices.Add (new Vector2 (1, 0.667f));
			_vertices.Add (new Vector2 (1, 1));
			_vertices.Add (new Vector2 (0, 1));
			// Eight entries with no closing repeat, like the other unit-scale outlines.
			Complicated.Add (new Shape (_vertices.ToArray (), "C"));
			//9
			_vertices = new List<Vector2> ();
			// Large-coordinate outline spanning x from about 122 to 523 and y from about -108 to
			// -395, traced clockwise with y up. Between x ≈ 301 and 336, points cut deep notches
			// into the top and bottom edges, so the outline is far from convex.
			_vertices.Add (new Vector2 (122.86f, -123.08f));
			_vertices.Add (new Vector2 (136.25f, -109.95f));
			_vertices.Add (new Vector2 (170.75f, -108.44f));
			_vertices.Add (new Vector2 (199.32f, -116.91f));
			_vertices.Add (new Vector2 (226.03f, -132.19f));
			_vertices.Add (new Vector2 (255.65f, -158.38f));
			// Start of the upper notch: the path drops to y ≈ -216 here and returns near that
			// depth four points later.
			_vertices.Add (new Vector2 (307.86f, -215.93f));
			_vertices.Add (new Vector2 (309.94f, -192.33f));
			_vertices.Add (new Vector2 (326.17f, -187.36f));
			_vertices.Add (new Vector2 (333.1f, -200.28f));
			_vertices.Add (new Vector2 (335.65f, -213.1f));
			_vertices.Add (new Vector2 (401.66f, -146.29f));
			_vertices.Add (new Vector2 (439.25f, -121.85f));
			_vertices.Add (new Vector2 (478.85f, -108.74f));
			_vertices.Add (new Vector2 (506.56f, -107.88f));
			_vertices.Add (new Vector2 (521.48f, -121.51f));
			_vertices.Add (new Vector2 (522.86f, -147.28f));
			_vertices.Add (new Vector2 (518.25f, -188.69f));
			_vertices.Add (new Vector2 (513.19f, -239.7f));
			_vertices.Add (new Vector2 (500.01f, -261.31f));
			_vertices.Add (new Vector2 (468.92f, -272.04f));
			_vertices.Add (new Vector2 (468.74f, -280.3f));
			_vertices.Add (new Vector2 (484.29f, -300.93f));
			_vertices.Add (new Vector2 (490.59f, -340.34f));
			_vertices.Add (new Vector2 (484.34f, -362.39f));
			_vertices.Add (new Vector2 (461.39f, -383.57f));
			_vertices.Add (new Vector2 (426.85f, -394.8f));
			_vertices.Add (new Vector2 (399.32f, -392.14f));
			_vertices.Add (new Vector2 (362.83f, -376.86f));
			_vertices.Add (new Vector2 (338.19f, -356.44f));
			_vertices.Add (new Vector2 (325.71f, -340.22f));
			// Start of the lower notch, reaching up to about y = -340 between x ≈ 301 and 326.
			_vertices.Add (new Vector2 (325.83f, -371.01f));
			_vertices.Add (new Vector2 (311.63f, -376.03f));
			_vertices.Add (new Vector2 (305.71f, -354.21f));
			_vertices.Add (new Vector2 (305.65f, -345.36f));
			_vertices.Add (new Vector2 (301.42f, -348.52f));
			_vertices.Add (new Vector2 (276.09f, -371.82f));
			_vertices.Add (new Vector2 (233.35f, -390.05f));
			_vertices.Add (new Vector2 (190.72f, -392.23f));
			_vertices.Add (new Vector2 (166.32f, -381.48f));
			_vertices.Add (new Vector2 (148.94f, -360.72f));
			_vertices.Add (new Vector2 (144.29f, -328.08f));
			_vertices.Add (new Vector2 (154.32f, -295.26f));
			_vertices.Add (new Vector2 (177.14f, -275.22f));
			_vertices.Add (new Vector2 (142.76f, -262.51f));
			_vertices.Add (new Vector2 (125.6f, -241.81f));
			_vertices.Add (new Vector2 (124.86f, -213.32f));
			_vertices.Add (new Vector2 (122.2f, -144.67f));
			// Closing copies: 50 entries for 48 different points.
			_vertices.Add (new Vector2 (122.86f, -123.08f));
			_vertices.Add (new Vector2 (122.86f, -123.08f));

			// Stored at index 3 of this list.
			Complicated.Add (new Shape (_vertices.ToArray (), "butterfly"));
			//10
			_vertices = new List<Vector2> ();
			// Outline spanning x from about 24 to 446 and y from about -49 to -301. It runs east
			// along the lower side, up the right and west along the upper side. That makes it
			// counterclockwise with y up, the opposite winding to shoe, car and butterfly, so
			// winding direction is not consistent across the large outlines.
			_vertices.Add (new Vector2 (41.92f, -66.45f));
			_vertices.Add (new Vector2 (138.08f, -89.36f));
			_vertices.Add (new Vector2 (173.42f, -108.16f));
			_vertices.Add (new Vector2 (226.15f, -174.04f));
			_vertices.Add (new Vector2 (280.35f, -248.75f));
			_vertices.Add (new Vector2 (309.06f, -275.95f));
			_vertices.Add (new Vector2 (342.71f, -297.37f));
			_vertices.Add (new Vector2 (382.85f, -300.81f));
			_vertices.Add (new Vector2 (422.24f, -288.54f));
			_vertices.Add (new Vector2 (437.73f, -271.74f));
			_vertices.Add (new Vector2 (445.82f, -246.57f));
			_vertices.Add (new Vector2 (440.29f, -162.04f));
			_vertices.Add (new Vector2 (427.22f, -153.76f));
			_vertices.Add (new Vector2 (357.59f, -153.33f));
			_vertices.Add (new Vector2 (343.73f, -161.26f));
			_vertices.Add (new Vector2 (335.83f, -207.18f));
			_vertices.Add (new Vector2 (319.04f, -205f));
			_vertices.Add (new Vector2 (271f, -153.64f));
			_vertices.Add (new Vector2 (213.58f, -95.51f));
			_vertices.Add (new Vector2 (177.52f, -74.86f));
			_vertices.Add (new Vector2 (85.05f, -54.51f));
			_vertices.Add (new Vector2 (38.04f, -48.77f));
			_vertices.Add (new Vector2 (24.13f, -51.22f));
			_vertices.Add (new Vector2 (31.31f, -65.44f));
			// Closing copies: 26 entries for 24 different points.
			_vertices.Add (new Vector2 (41.92f, -66.45f));
			_vertices.Add (new Vector2 (41.92f, -66.45f));

			Complicated.Add (new Shape (_vertices.ToArray (), "pipe"));
			//11
			_vertices = new List<Vector2> ();
			// The tallest outline in this group, spanning x from about 198 to 392 and y from about
			// -112 to -644.
			_vertices.Add (new Vector2 (249.51f, -253.08f));
			_vertices.Add (new Vector2 (318.34f, -221.7f));
			_vertices.Add (new Vector2 (314.18f, -214.43f));
			_vertices.Add (new Vector2 (306.46f, -220.84f));
			_vertices.Add (new Vector2 (245.47f, -220.03f));
			_vertices.Add (new Vector2 (198.69f, -221.87f));
			_vertices.Add (new Vector2 (197.59f, -209.14f));
			_vertices.Add (new Vector2 (208.66f, -203.81f));
			_vertices.Add (new Vector2 (231.43f, -190.3f));
			_vertices.Add (new Vector2 (246.37f, -161.49f));
			_vertices.Add (new Vector2 (274.4f, -143.18f));
			_vertices.Add (new Vector2 (290.74f, -125.89f));
			_vertices.Add (new Vector2 (311.7f, -112.08f));
			_vertices.Add (new Vector2 (335.77f, -135.07f));
			_vertices.Add (new Vector2 (362.43f, -154.18f));
			_vertices.Add (new Vector2 (381.51f, -179.67f));
			_vertices.Add (new Vector2 (392.26f, -239.51f));
			_vertices.Add (new Vector2 (385.18f, -274.93f));
			_vertices.Add (new Vector2 (369.68f, -308.21f));
			_vertices.Add (new Vector2 (318.26f, -416.34f));
			_vertices.Add (new Vector2 (329.4f, -482.85f));
			_vertices.Add (new Vector2 (336.89f, -557.91f));
			_vertices.Add (new Vector2 (328.11f, -598.65f));
			_vertices.Add (new Vector2 (306.21f, -632.95f));
			_vertices.Add (new Vector2 (251.4f, -644.31f));
			_vertices.Add (new Vector2 (222.25f, -627.54f));
			_vertices.Add (new Vector2 (207.35f, -596.67f));
			_vertices.Add (new Vector2 (218.05f, -571.18f));
			// Around here the path makes a tight run of turns within x ≈ 232 to 292 and y ≈ -559
			// to -615. Consecutive points there are only a few units apart.
			_vertices.Add (new Vector2 (241.96f, -559.05f));
			_vertices.Add (new Vector2 (263.84f, -570.87f));
			_vertices.Add (new Vector2 (265.39f, -594.98f));
			_vertices.Add (new Vector2 (242.03f, -600.46f));
			_vertices.Add (new Vector2 (240.43f, -581.4f));
			_vertices.Add (new Vector2 (246.6f, -589.13f));
			_vertices.Add (new Vector2 (254.63f, -588.9f));
			_vertices.Add (new Vector2 (239.51f, -578.7f));
			_vertices.Add (new Vector2 (232.52f, -598.99f));
			_vertices.Add (new Vector2 (251.97f, -614.92f));
			_vertices.Add (new Vector2 (277.69f, -611.10f));
			_vertices.Add (new Vector2 (291.97f, -578.76f));
			_vertices.Add (new Vector2 (291.69f, -542.06f));
			_vertices.Add (new Vector2 (267.09f, -475.26f));
			_vertices.Add (new Vector2 (216.15f, -357.32f));
			_vertices.Add (new Vector2 (215.73f, -297.89f));
			_vertices.Add (new Vector2 (233.21f, -268.66f));
			// Closing copies: 47 entries for 45 different points.
			_vertices.Add (new Vector2 (249.51f, -253.08f));
			_vertices.Add (new Vector2 (249.51f, -253.08f));
			
			Complicated.Add (new Shape (_vertices.ToArray (), "seahorse"));
			//12
			_vertices = new List<Vector2> ();
			// Outline spanning x from about 154 to 520 and y from about -139 to -288. It runs east
			// along the top, then down and west along the bottom, which is clockwise with y up.
			_vertices.Add (new Vector2 (199.64f, -255.93f));
			_vertices.Add (new Vector2 (154.29f, -201.29f));
			_vertices.Add (new Vector2 (194.64f, -197.01f));
			_vertices.Add (new Vector2 (207.61f, -192.12f));
			_vertices.Add (new Vector2 (253.93f, -187.01f));
			_vertices.Add (new Vector2 (296.07f, -149.15f));
			_vertices.Add (new Vector2 (340.75f, -140.39f));
			_vertices.Add (new Vector2 (394.29f, -138.79f));
			_vertices.Add (new Vector2 (407.55f, -179.62f));
			_vertices.Add (new Vector2 (412.86f, -205.58f));
			_vertices.Add (new Vector2 (502.50f, -212.36f));
			_vertices.Add (new Vector2 (512.50f, -232.01f));
			_vertices.Add (new Vector2 (520.27f, -242.44f));
			_vertices.Add (new Vector2 (516.43f, -277.01f));
			_vertices.Add (new Vector2 (504.17f, -281.37f));
			_vertices.Add (new Vector2 (491.54f, -284.03f));
			_vertices.Add (new Vector2 (413.57f, -283.08f));
			_vertices.Add (new Vector2 (400.45f, -287.95f));
			_vertices.Add (new Vector2 (237.73f, -275.27f));
			_vertices.Add (new Vector2 (201.20f, -257.59f));
			// The step from (201.20, -257.59) to here is only about 2.3 long. This point and the
			// next are copies of the first point, giving 22 entries for 20 different points.
			_vertices.Add (new Vector2 (199.64f, -255.93f));
			_vertices.Add (new Vector2 (199.64f, -255.93f));

			// Seventh and last outline, so on the first call Complicated.Count is 7 after this
			// line.
			Complicated.Add (new Shape (_vertices.ToArray (), "boat"));

		}
		// Returns the cached list, which is shared by all callers.
		return Complicated;
	}

	/// <summary>
	/// Third lazily built group of thirteen outlines, in the order Africa, Germany, NorthAmerica,
	/// SouthAmerica, Australia, Europe, France, Ireland, Italy, Japan, GreatBritain, Russia, USA.
	/// Its comment tags restart at 0 and so match list indices. All of its coordinates fall roughly
	/// within x 8 to 272 and y -8 to -254, so these outlines come out at similar sizes in these
	/// units.
	/// </summary>
	public static List<Shape> GetGeographic () {
		if (Geographic == null) {
			//0
			Geographic = new List<Shape> ();
			List<Vector2> _vertices = new List<Vector2> ();
			// Spans x from about 18 to 197 and y from about -13 to -208. It has 31 entries, the
			// last two repeating the first point.
			_vertices.Add (new Vector2 (152.83f, -177.75f));
			_vertices.Add (new Vector2 (143.33f, -191.9f));
			_vertices.Add (new Vector2 (121.35f, -208.03f));
			_vertices.Add (new Vector2 (107.18f, -200.62f));
			_vertices.Add (new Vector2 (97.67f, -174.99f));
			_vertices.Add (new Vector2 (96.31f, -146.66f));
			_vertices.Add (new Vector2 (87.33f, -123.05f));
			_vertices.Add (new Vector2 (82.38f, -102.16f));
			_vertices.Add (new Vector2 (65.96f, -96.95f));
			_vertices.Add (new Vector2 (44.61f, -100.53f));
			_vertices.Add (new Vector2 (21.71f, -86.7f));
			_vertices.Add (new Vector2 (18.41f, -62.85f));
			_vertices.Add (new Vector2 (29.49f, -36.73f));
			_vertices.Add (new Vector2 (48.63f, -18.26f));
			_vertices.Add (new Vector2 (69.17f, -14.04f));
			_vertices.Add (new Vector2 (82.93f, -13.02f));
			_vertices.Add (new Vector2 (90.23f, -19.13f));
			_vertices.Add (new Vector2 (104.87f, -29.78f));
			_vertices.Add (new Vector2 (113.08f, -25.92f));
			_vertices.Add (new Vector2 (138.18f, -27.81f));
			_vertices.Add (new Vector2 (151.12f, -46.07f));
			_vertices.Add (new Vector2 (165.00f, -71.40f));
			_vertices.Add (new Vector2 (176.31f, -83.35f));
			_vertices.Add (new Vector2 (196.85f, -82.13f));
			_vertices.Add (new Vector2 (183.11f, -107.89f));
			_vertices.Add (new Vector2 (166.35f, -126.34f));
			_vertices.Add (new Vector2 (168.17f, -147.91f));
			_vertices.Add (new Vector2 (163.84f, -160.82f));
			_vertices.Add (new Vector2 (152.06f, -169.47f));
			// First of the two closing copies that end this outline.
			_vertices.Add (new Vector2 (152.83f, -177.75f));
			_vertices.Add (new Vector2 (152.83f, -177.75f));

			// Index 0 of the returned list.
			Geographic.Add (new Shape (_vertices.ToArray (), "Africa"));
			//1
			_vertices = new List<Vector2> ();
			// Spans x from about 13 to 187 and y from about -9 to -244, with 68 entries including
			// two closing copies.
			_vertices.Add (new Vector2 (64.84f, -8.67f));
			_vertices.Add (new Vector2 (90.81f, -13.64f));
			// These few points lie within about 2 units of each other, so several short edges
			// follow in a row here.
			_vertices.Add (new Vector2 (87.50f, -20.19f));
			_vertices.Add (new Vector2 (89.36f, -18.78f));
			_vertices.Add (new Vector2 (90.50f, -20.84f));
			_vertices.Add (new Vector2 (92.67f, -22.91f));
			_vertices.Add (new Vector2 (97.19f, -24.60f));
			_vertices.Add (new Vector2 (108.64f, -27.09f));
			_vertices.Add (new Vector2 (111.40f, -32.79f));
			_vertices.Add (new Vector2 (112.81f, -39.61f));
			_vertices.Add (new Vector2 (122.33f, -35.83f));
			_vertices.Add (new Vector2 (136.34f, -28.41f));
			_vertices.Add (new Vector2 (144.30f, -23.75f));
			_vertices.Add (new Vector2 (141.61f, -25.57f));
			_vertices.Add (new Vector2 (141.25f, -26.79f));
			_vertices.Add (new Vector2 (149.54f, -29.63f));
			_vertices.Add (new Vector2 (164.11f, -35.04f));
			_vertices.Add (new Vector2 (173.68f, -48.11f));
			_vertices.Add (new Vector2 (171.27f, -75.11f));
			_vertices.Add (new Vector2 (179.69f, -91.47f));
			_vertices.Add (new Vector2 (187.07f, -121.04f));
			_vertices.Add (new Vector2 (186.16f, -135.22f));
			_vertices.Add (new Vector2 (178.33f, -133.21f));
			_vertices.Add (new Vector2 (170.94f, -139.33f));
			_vertices.Add (new Vector2 (149.09f, -151.27f));
			_vertices.Add (new Vector2 (135.81f, -158.40f));
			_vertices.Add (new Vector2 (133.75f, -159.61f));
			_vertices.Add (new Vector2 (140.01f, -167.00f));
			_vertices.Add (new Vector2 (149.97f, -186.18f));
			_vertices.Add (new Vector2 (164.84f, -206.39f));
			_vertices.Add (new Vector2 (157.00f, -212.20f));
			_vertices.Add (new Vector2 (147.73f, -217.84f));
			_vertices.Add (new Vector2 (148.47f, -225.80f));
			_vertices.Add (new Vector2 (147.71f, -238.30f));
			_vertices.Add (new Vector2 (138.08f, -233.48f));
			_vertices.Add (new Vector2 (126.62f, -234.96f));
			_vertices.Add (new Vector2 (106.64f, -237.02f));
			_vertices.Add (new Vector2 (97.31f, -243.72f));
			_vertices.Add (new Vector2 (82.53f, -236.69f));
			_vertices.Add (new Vector2 (62.78f, -229.97f));
			_vertices.Add (new Vector2 (60.15f, -235.75f));
			_vertices.Add (new Vector2 (47.86f, -235.63f));
			_vertices.Add (new Vector2 (44.51f, -226.45f));
			_vertices.Add (new Vector2 (56.35f, -196.35f));
			_vertices.Add (new Vector2 (39.75f, -190.07f));
			_vertices.Add (new Vector2 (28.15f, -188.59f));
			_vertices.Add (new Vector2 (23.98f, -171.64f));
			_vertices.Add (new Vector2 (21.43f, -152.31f));
			_vertices.Add (new Vector2 (14.39f, -142.19f));
			_vertices.Add (new Vector2 (17.36f, -129.26f));
			_vertices.Add (new Vector2 (13.29f, -111.19f));
			_vertices.Add (new Vector2 (29.32f, -103.82f));
			_vertices.Add (new Vector2 (32.36f, -89.42f));
			_vertices.Add (new Vector2 (33.64f, -82.64f));
			_vertices.Add (new Vector2 (33.69f, -58.34f));
			_vertices.Add (new Vector2 (43.81f, -48.55f));
			_vertices.Add (new Vector2 (55.02f, -53.87f));
			_vertices.Add (new Vector2 (58.46f, -52.25f));
			_vertices.Add (new Vector2 (63.03f, -49.62f));
			_vertices.Add (new Vector2 (67.90f, -43.34f));
			_vertices.Add (new Vector2 (86.10f, -53.50f));
			_vertices.Add (new Vector2 (79.98f, -45.40f));
			_vertices.Add (new Vector2 (71.60f, -35.56f));
			_vertices.Add (new Vector2 (65.69f, -29.53f));
			_vertices.Add (new Vector2 (70.23f, -22.95f));
			_vertices.Add (new Vector2 (68.18f, -17.20f));
			_vertices.Add (new Vector2 (64.84f, -8.67f));
			_vertices.Add (new Vector2 (64.84f, -8.67f));

			// Index 1 of the returned list.
			Geographic.Add (new Shape (_vertices.ToArray (), "Germany"));
			//2
			_vertices = new List<Vector2> ();
			// Spans x from about 17 to 185 and y from about -13 to -218. It has 87 entries, and
			// unlike the other outlines its first point is repeated three times at the end.
			_vertices.Add (new Vector2 (168.10f, -213.06f));
			_vertices.Add (new Vector2 (159.26f, -217.60f));
			_vertices.Add (new Vector2 (142.51f, -204.79f));
			_vertices.Add (new Vector2 (119.28f, -199.09f));
			_vertices.Add (new Vector2 (90.90f, -185.25f));
			_vertices.Add (new Vector2 (80.31f, -163.73f));
			_vertices.Add (new Vector2 (69.00f, -149.58f));
			// The path doubles back here. After reaching (69.00, -149.58), it returns to a point
			// about 24 units lower and then climbs again, forming a narrow spike.
			_vertices.Add (new Vector2 (79.77f, -173.23f));
			_vertices.Add (new Vector2 (74.20f, -167.12f));
			_vertices.Add (new Vector2 (69.98f, -157.53f));
			_vertices.Add (new Vector2 (57.03f, -135.00f));
			_vertices.Add (new Vector2 (54.54f, -107.97f));
			_vertices.Add (new Vector2 (59.81f, -93.02f));
			_vertices.Add (new Vector2 (62.90f, -92.55f));
			_vertices.Add (new Vector2 (58.72f, -79.33f));
			_vertices.Add (new Vector2 (57.45f, -68.67f));
			_vertices.Add (new Vector2 (54.26f, -54.80f));
			_vertices.Add (new Vector2 (51.29f, -53.89f));
			_vertices.Add (new Vector2 (42.21f, -39.21f));
			_vertices.Add (new Vector2 (41.25f, -36.98f));
			_vertices.Add (new Vector2 (16.69f, -36.23f));
			_vertices.Add (new Vector2 (17.16f, -34.74f));
			_vertices.Add (new Vector2 (27.30f, -33.22f));
			_vertices.Add (new Vector2 (25.63f, -25.11f));
			_vertices.Add (new Vector2 (25.48f, -22.41f));
			_vertices.Add (new Vector2 (31.68f, -18.57f));
			_vertices.Add (new Vector2 (35.44f, -16.51f));
			_vertices.Add (new Vector2 (41.11f, -15.60f));
			_vertices.Add (new Vector2 (42.48f, -13.29f));
			_vertices.Add (new Vector2 (58.70f, -13.62f));
			_vertices.Add (new Vector2 (70.48f, -28.59f));
			_vertices.Add (new Vector2 (73.87f, -29.46f));
			_vertices.Add (new Vector2 (81.23f, -31.23f));
			_vertices.Add (new Vector2 (93.02f, -40.67f));
			_vertices.Add (new Vector2 (99.57f, -40.22f));
			_vertices.Add (new Vector2 (100.15f, -38.05f));
			_vertices.Add (new Vector2 (111.74f, -40.02f));
			_vertices.Add (new Vector2 (111.20f, -34.26f));
			_vertices.Add (new Vector2 (116.75f, -35.72f));
			_vertices.Add (new Vector2 (120.96f, -39.72f));
			_vertices.Add (new Vector2 (123.16f, -37.07f));
			_vertices.Add (new Vector2 (127.05f, -35.53f));
			_vertices.Add (new Vector2 (124.47f, -44.13f));
			_vertices.Add (new Vector2 (122.42f, -47.53f));
			_vertices.Add (new Vector2 (118.01f, -52.72f));
			_vertices.Add (new Vector2 (117.72f, -53.56f));
			_vertices.Add (new Vector2 (118.01f, -70.08f));
			_vertices.Add (new Vector2 (133.29f, -76.73f));
			_vertices.Add (new Vector2 (146.57f, -85.10f));
			_vertices.Add (new Vector2 (145.86f, -71.77f));
			_vertices.Add (new Vector2 (139.78f, -52.52f));
			_vertices.Add (new Vector2 (155.12f, -58.75f));
			_vertices.Add (new Vector2 (162.61f, -53.93f));
			_vertices.Add (new Vector2 (177.26f, -60.38f));
			_vertices.Add (new Vector2 (178.88f, -61.88f));
			_vertices.Add (new Vector2 (181.87f, -70.14f));
			_vertices.Add (new Vector2 (171.75f, -78.53f));
			_vertices.Add (new Vector2 (166.27f, -89.99f));
			_vertices.Add (new Vector2 (172.04f, -82.70f));
			_vertices.Add (new Vector2 (176.55f, -86.34f));
			_vertices.Add (new Vector2 (185.17f, -83.83f));
			_vertices.Add (new Vector2 (179.35f, -97.84f));
			_vertices.Add (new Vector2 (177.17f, -92.96f));
			_vertices.Add (new Vector2 (172.17f, -107.68f));
			_vertices.Add (new Vector2 (163.80f, -123.69f));
			_vertices.Add (new Vector2 (161.82f, -121.54f));
			_vertices.Add (new Vector2 (164.55f, -128.17f));
			_vertices.Add (new Vector2 (163.59f, -131.35f));
			_vertices.Add (new Vector2 (156.90f, -142.27f));
			_vertices.Add (new Vector2 (157.46f, -154.55f));
			_vertices.Add (new Vector2 (159.50f, -162.92f));
			_vertices.Add (new Vector2 (154.23f, -160.43f));
			_vertices.Add (new Vector2 (132.08f, -154.55f));
			_vertices.Add (new Vector2 (133.06f, -156.33f));
			_vertices.Add (new Vector2 (118.01f, -160.03f));
			_vertices.Add (new Vector2 (113.28f, -179.88f));
			_vertices.Add (new Vector2 (123.35f, -191.10f));
			_vertices.Add (new Vector2 (134.47f, -183.36f));
			_vertices.Add (new Vector2 (142.67f, -186.45f));
			_vertices.Add (new Vector2 (140.04f, -194.93f));
			_vertices.Add (new Vector2 (146.73f, -196.23f));
			_vertices.Add (new Vector2 (154.70f, -199.73f));
			_vertices.Add (new Vector2 (155.64f, -210.96f));
			_vertices.Add (new Vector2 (168.54f, -211.86f));
			// Three copies follow, giving two zero-length steps at the end of the array.
			_vertices.Add (new Vector2 (168.10f, -213.06f));
			_vertices.Add (new Vector2 (168.10f, -213.06f));
			_vertices.Add (new Vector2 (168.10f, -213.06f));

			// Index 2 of the returned list.
			Geographic.Add (new Shape (_vertices.ToArray (), "NorthAmerica"));
			//3
			_vertices = new List<Vector2> ();
			// Spans x from about 28 to 193 and y from about -18 to -253. The bottom point near
			// -253 is the lowest of any geographic outline. It has 45 entries, including two
			// closing copies.
			_vertices.Add (new Vector2 (134.25f, -171.06f));
			_vertices.Add (new Vector2 (128.70f, -178.13f));
			_vertices.Add (new Vector2 (131.10f, -173.77f));
			_vertices.Add (new Vector2 (120.81f, -186.21f));
			_vertices.Add (new Vector2 (105.94f, -185.20f));
			_vertices.Add (new Vector2 (106.56f, -199.71f));
			_vertices.Add (new Vector2 (93.94f, -204.93f));
			_vertices.Add (new Vector2 (88.48f, -210.53f));
			_vertices.Add (new Vector2 (87.07f, -215.68f));
			_vertices.Add (new Vector2 (82.57f, -223.52f));
			_vertices.Add (new Vector2 (83.58f, -233.89f));
			_vertices.Add (new Vector2 (76.67f, -251.02f));
			_vertices.Add (new Vector2 (70.20f, -253.20f));
			_vertices.Add (new Vector2 (65.86f, -253.47f));
			_vertices.Add (new Vector2 (62.45f, -237.97f));
			_vertices.Add (new Vector2 (62.15f, -230.36f));
			_vertices.Add (new Vector2 (60.65f, -210.19f));
			_vertices.Add (new Vector2 (65.36f, -168.14f));
			_vertices.Add (new Vector2 (64.92f, -126.66f));
			_vertices.Add (new Vector2 (44.76f, -109.75f));
			_vertices.Add (new Vector2 (30.84f, -86.69f));
			_vertices.Add (new Vector2 (28.43f, -77.23f));
			_vertices.Add (new Vector2 (27.82f, -69.44f));
			_vertices.Add (new Vector2 (36.82f, -52.74f));
			_vertices.Add (new Vector2 (39.03f, -34.92f));
			_vertices.Add (new Vector2 (43.34f, -31.40f));
			_vertices.Add (new Vector2 (62.34f, -18.34f));
			_vertices.Add (new Vector2 (63.81f, -20.79f));
			_vertices.Add (new Vector2 (83.16f, -22.58f));
			_vertices.Add (new Vector2 (96.25f, -24.28f));
			_vertices.Add (new Vector2 (109.21f, -34.28f));
			_vertices.Add (new Vector2 (123.99f, -39.48f));
			_vertices.Add (new Vector2 (138.63f, -50.84f));
			_vertices.Add (new Vector2 (134.29f, -67.25f));
			_vertices.Add (new Vector2 (143.72f, -63.66f));
			_vertices.Add (new Vector2 (142.19f, -68.00f));
			_vertices.Add (new Vector2 (149.68f, -64.94f));
			_vertices.Add (new Vector2 (169.82f, -74.21f));
			_vertices.Add (new Vector2 (188.22f, -83.04f));
			_vertices.Add (new Vector2 (192.83f, -100.20f));
			_vertices.Add (new Vector2 (174.02f, -133.39f));
			_vertices.Add (new Vector2 (160.00f, -148.57f));
			_vertices.Add (new Vector2 (140.21f, -157.36f));
			_vertices.Add (new Vector2 (134.25f, -171.06f));
			_vertices.Add (new Vector2 (134.25f, -171.06f));

			// Index 3 of the returned list.
			Geographic.Add (new Shape (_vertices.ToArray (), "SouthAmerica"));
			//4
			_vertices = new List<Vector2> ();
			// Spans x from about 17 to 209 and y from about -17 to -166, with 48 entries including
			// two closing copies.
			_vertices.Add (new Vector2 (191.44f, -159.92f));
			_vertices.Add (new Vector2 (199.71f, -137.71f));
			_vertices.Add (new Vector2 (209.27f, -116.63f));
			_vertices.Add (new Vector2 (208.12f, -89.59f));
			_vertices.Add (new Vector2 (196.45f, -73.47f));
			_vertices.Add (new Vector2 (183.19f, -59.28f));
			_vertices.Add (new Vector2 (170.91f, -35.92f));
			_vertices.Add (new Vector2 (162.16f, -25.78f));
			_vertices.Add (new Vector2 (158.64f, -16.56f));
			_vertices.Add (new Vector2 (155.01f, -20.48f));
			_vertices.Add (new Vector2 (151.93f, -42.20f));
			_vertices.Add (new Vector2 (142.83f, -47.28f));
			_vertices.Add (new Vector2 (130.56f, -40.00f));
			_vertices.Add (new Vector2 (125.84f, -28.44f));
			_vertices.Add (new Vector2 (127.37f, -21.13f));
			_vertices.Add (new Vector2 (122.02f, -21.18f));
			_vertices.Add (new Vector2 (106.80f, -17.20f));
			_vertices.Add (new Vector2 (97.87f, -25.17f));
			_vertices.Add (new Vector2 (95.65f, -34.48f));
			_vertices.Add (new Vector2 (87.49f, -36.28f));
			_vertices.Add (new Vector2 (76.99f, -33.42f));
			_vertices.Add (new Vector2 (72.72f, -37.66f));
			_vertices.Add (new Vector2 (66.84f, -41.86f));
			_vertices.Add (new Vector2 (65.92f, -45.99f));
			_vertices.Add (new Vector2 (59.65f, -46.31f));
			_vertices.Add (new Vector2 (41.04f, -62.49f));
			_vertices.Add (new Vector2 (19.88f, -73.43f));
			_vertices.Add (new Vector2 (16.55f, -81.62f));
			_vertices.Add (new Vector2 (19.05f, -93.93f));
			_vertices.Add (new Vector2 (18.18f, -95.17f));
			_vertices.Add (new Vector2 (22.12f, -106.72f));
			_vertices.Add (new Vector2 (27.40f, -130.83f));
			_vertices.Add (new Vector2 (27.68f, -140.94f));
			_vertices.Add (new Vector2 (52.93f, -136.41f));
			_vertices.Add (new Vector2 (71.69f, -130.00f));
			_vertices.Add (new Vector2 (94.96f, -123.46f));
			_vertices.Add (new Vector2 (117.48f, -129.47f));
			_vertices.Add (new Vector2 (124.97f, -142.53f));
			_vertices.Add (new Vector2 (135.35f, -129.84f));
			_vertices.Add (new Vector2 (131.65f, -144.37f));
			_vertices.Add (new Vector2 (138.33f, -142.80f));
			_vertices.Add (new Vector2 (141.77f, -147.07f));
			_vertices.Add (new Vector2 (156.29f, -163.69f));
			_vertices.Add (new Vector2 (168.92f, -160.92f));
			_vertices.Add (new Vector2 (172.18f, -164.42f));
			_vertices.Add (new Vector2 (175.75f, -165.78f));
			_vertices.Add (new Vector2 (191.44f, -159.92f));
			_vertices.Add (new Vector2 (191.44f, -159.92f));

			// Index 4 of the returned list.
			Geographic.Add (new Shape (_vertices.ToArray (), "Australia"));
			//5
			_vertices = new List<Vector2> ();
			// Spans x from about 16 to 237 and y from about -12 to -189. It has 103 entries
			// including two closing copies, the second-largest count after Japan.
			_vertices.Add (new Vector2 (110.41f, -182.90f));
			_vertices.Add (new Vector2 (104.61f, -186.80f));
			_vertices.Add (new Vector2 (104.51f, -182.23f));
			_vertices.Add (new Vector2 (112.82f, -177.15f));
			_vertices.Add (new Vector2 (105.54f, -168.14f));
			_vertices.Add (new Vector2 (88.83f, -148.44f));
			_vertices.Add (new Vector2 (69.11f, -149.26f));
			_vertices.Add (new Vector2 (57.96f, -158.49f));
			_vertices.Add (new Vector2 (48.52f, -170.44f));
			_vertices.Add (new Vector2 (22.72f, -173.90f));
			_vertices.Add (new Vector2 (16.73f, -166.88f));
			_vertices.Add (new Vector2 (15.63f, -159.76f));
			_vertices.Add (new Vector2 (21.11f, -142.77f));
			_vertices.Add (new Vector2 (26.27f, -135.64f));
			_vertices.Add (new Vector2 (37.33f, -139.97f));
			_vertices.Add (new Vector2 (47.16f, -143.56f));
			_vertices.Add (new Vector2 (52.50f, -136.71f));
			_vertices.Add (new Vector2 (50.60f, -122.36f));
			_vertices.Add (new Vector2 (53.17f, -117.52f));
			_vertices.Add (new Vector2 (60.11f, -115.91f));
			_vertices.Add (new Vector2 (77.69f, -109.23f));
			_vertices.Add (new Vector2 (79.88f, -104.63f));
			_vertices.Add (new Vector2 (83.94f, -101.75f));
			_vertices.Add (new Vector2 (93.44f, -102.84f));
			_vertices.Add (new Vector2 (95.11f, -95.67f));
			_vertices.Add (new Vector2 (102.35f, -82.14f));
			_vertices.Add (new Vector2 (98.04f, -94.85f));
			_vertices.Add (new Vector2 (101.90f, -99.79f));
			_vertices.Add (new Vector2 (113.69f, -100.21f));
			_vertices.Add (new Vector2 (126.77f, -98.90f));
			_vertices.Add (new Vector2 (134.75f, -82.39f));
			_vertices.Add (new Vector2 (137.83f, -77.07f));
			_vertices.Add (new Vector2 (153.23f, -68.64f));
			_vertices.Add (new Vector2 (132.93f, -67.36f));
			_vertices.Add (new Vector2 (137.87f, -45.70f));
			_vertices.Add (new Vector2 (134.83f, -40.38f));
			_vertices.Add (new Vector2 (130.81f, -47.89f));
			_vertices.Add (new Vector2 (120.70f, -69.35f));
			_vertices.Add (new Vector2 (119.31f, -77.60f));
			_vertices.Add (new Vector2 (107.39f, -91.54f));
			_vertices.Add (new Vector2 (103.56f, -71.37f));
			_vertices.Add (new Vector2 (91.75f, -71.80f));
			_vertices.Add (new Vector2 (92.17f, -67.87f));
			_vertices.Add (new Vector2 (92.06f, -63.06f));
			_vertices.Add (new Vector2 (95.98f, -61.48f));
			_vertices.Add (new Vector2 (94.93f, -57.89f));
			_vertices.Add (new Vector2 (95.56f, -54.52f));
			_vertices.Add (new Vector2 (99.11f, -52.64f));
			_vertices.Add (new Vector2 (107.16f, -51.54f));
			_vertices.Add (new Vector2 (106.44f, -47.78f));
			_vertices.Add (new Vector2 (118.51f, -33.05f));
			_vertices.Add (new Vector2 (122.60f, -25.75f));
			_vertices.Add (new Vector2 (127.34f, -20.74f));
			_vertices.Add (new Vector2 (133.83f, -18.72f));
			_vertices.Add (new Vector2 (137.17f, -18.52f));
			_vertices.Add (new Vector2 (140.81f, -13.30f));
			_vertices.Add (new Vector2 (145.59f, -15.41f));
			_vertices.Add (new Vector2 (146.12f, -19.79f));
			_vertices.Add (new Vector2 (158.13f, -20.40f));
			_vertices.Add (new Vector2 (168.58f, -26.38f));
			_vertices.Add (new Vector2 (165.79f, -34.72f));
			_vertices.Add (new Vector2 (155.91f, -32.66f));
			_vertices.Add (new Vector2 (156.04f, -35.56f));
			_vertices.Add (new Vector2 (168.24f, -45.05f));
			_vertices.Add (new Vector2 (167.16f, -40.53f));
			_vertices.Add (new Vector2 (172.58f, -39.69f));
			_vertices.Add (new Vector2 (177.29f, -31.65f));
			_vertices.Add (new Vector2 (174.33f, -22.62f));
			_vertices.Add (new Vector2 (177.97f, -20.70f));
			_vertices.Add (new Vector2 (184.18f, -19.64f));
			_vertices.Add (new Vector2 (199.12f, -11.54f));
			_vertices.Add (new Vector2 (221.33f, -16.01f));
			_vertices.Add (new Vector2 (232.19f, -38.72f));
			_vertices.Add (new Vector2 (236.64f, -113.24f));
			_vertices.Add (new Vector2 (227.59f, -134.37f));
			_vertices.Add (new Vector2 (230.32f, -140.56f));
			_vertices.Add (new Vector2 (199.46f, -144.42f));
			_vertices.Add (new Vector2 (193.12f, -133.37f));
			_vertices.Add (new Vector2 (191.04f, -128.80f));
			_vertices.Add (new Vector2 (178.09f, -136.74f));
			_vertices.Add (new Vector2 (181.14f, -136.92f));
			_vertices.Add (new Vector2 (183.65f, -141.14f));
			_vertices.Add (new Vector2 (175.93f, -141.85f));
			_vertices.Add (new Vector2 (173.10f, -137.55f));
			_vertices.Add (new Vector2 (170.82f, -134.82f));
			_vertices.Add (new Vector2 (160.66f, -146.96f));
			_vertices.Add (new Vector2 (163.23f, -165.45f));
			_vertices.Add (new Vector2 (152.93f, -168.13f));
			_vertices.Add (new Vector2 (145.15f, -171.61f));
			_vertices.Add (new Vector2 (141.89f, -171.81f));
			_vertices.Add (new Vector2 (139.50f, -173.61f));
			_vertices.Add (new Vector2 (143.40f, -181.09f));
			_vertices.Add (new Vector2 (141.87f, -186.48f));
			_vertices.Add (new Vector2 (138.06f, -189.47f));
			_vertices.Add (new Vector2 (139.40f, -183.10f));
			_vertices.Add (new Vector2 (131.66f, -178.29f));
			_vertices.Add (new Vector2 (119.16f, -157.90f));
			_vertices.Add (new Vector2 (107.89f, -146.20f));
			_vertices.Add (new Vector2 (100.54f, -145.61f));
			_vertices.Add (new Vector2 (121.60f, -171.38f));
			_vertices.Add (new Vector2 (116.25f, -174.84f));
			// Closing copies of the first point, as in the other large-coordinate outlines.
			_vertices.Add (new Vector2 (110.41f, -182.90f));
			_vertices.Add (new Vector2 (110.41f, -182.90f));

			// Index 5 of the returned list.
			Geographic.Add (new Shape (_vertices.ToArray (), "Europe"));
			//6
			_vertices = new List<Vector2> ();
			// Spans x from about 20 to 180 and y from about -11 to -180, with 50 entries including
			// two closing copies.
			_vertices.Add (new Vector2 (114.22f, -11.06f));
			_vertices.Add (new Vector2 (103.31f, -29.02f));
			_vertices.Add (new Vector2 (85.20f, -36.72f));
			_vertices.Add (new Vector2 (80.01f, -44.43f));
			_vertices.Add (new Vector2 (65.31f, -37.00f));
			_vertices.Add (new Vector2 (58.90f, -41.77f));
			_vertices.Add (new Vector2 (61.42f, -55.31f));
			_vertices.Add (new Vector2 (55.32f, -59.36f));
			_vertices.Add (new Vector2 (41.88f, -52.00f));
			_vertices.Add (new Vector2 (20.13f, -57.33f));
			_vertices.Add (new Vector2 (24.93f, -61.15f));
			_vertices.Add (new Vector2 (20.32f, -65.71f));
			_vertices.Add (new Vector2 (27.95f, -68.19f));
			_vertices.Add (new Vector2 (40.32f, -77.70f));
			_vertices.Add (new Vector2 (43.91f, -77.72f));
			_vertices.Add (new Vector2 (53.42f, -82.62f));
			_vertices.Add (new Vector2 (57.37f, -83.93f));
			_vertices.Add (new Vector2 (50.80f, -83.93f));
			_vertices.Add (new Vector2 (61.01f, -101.07f));
			_vertices.Add (new Vector2 (66.97f, -117.01f));
			_vertices.Add (new Vector2 (70.35f, -126.28f));
			_vertices.Add (new Vector2 (68.23f, -122.74f));
			_vertices.Add (new Vector2 (61.82f, -123.74f));
			_vertices.Add (new Vector2 (63.13f, -132.16f));
			_vertices.Add (new Vector2 (55.58f, -156.34f));
			_vertices.Add (new Vector2 (57.83f, -165.21f));
			_vertices.Add (new Vector2 (84.18f, -173.06f));
			_vertices.Add (new Vector2 (112.60f, -180.47f));
			_vertices.Add (new Vector2 (119.46f, -172.82f));
			_vertices.Add (new Vector2 (134.56f, -157.31f));
			_vertices.Add (new Vector2 (150.01f, -158.11f));
			_vertices.Add (new Vector2 (160.50f, -165.85f));
			_vertices.Add (new Vector2 (180.16f, -151.70f));
			_vertices.Add (new Vector2 (176.14f, -143.20f));
			_vertices.Add (new Vector2 (169.39f, -126.68f));
			_vertices.Add (new Vector2 (171.29f, -114.64f));
			_vertices.Add (new Vector2 (167.68f, -99.46f));
			_vertices.Add (new Vector2 (161.67f, -104.47f));
			_vertices.Add (new Vector2 (160.95f, -102.00f));
			_vertices.Add (new Vector2 (171.71f, -79.58f));
			_vertices.Add (new Vector2 (178.40f, -73.06f));
			_vertices.Add (new Vector2 (180.35f, -58.84f));
			_vertices.Add (new Vector2 (176.10f, -47.12f));
			_vertices.Add (new Vector2 (150.06f, -40.41f));
			_vertices.Add (new Vector2 (141.20f, -29.69f));
			_vertices.Add (new Vector2 (135.31f, -32.25f));
			_vertices.Add (new Vector2 (132.21f, -25.58f));
			_vertices.Add (new Vector2 (116.69f, -17.10f));
			_vertices.Add (new Vector2 (114.22f, -11.06f));
			_vertices.Add (new Vector2 (114.22f, -11.06f));

			// Index 6 of the returned list.
			Geographic.Add (new Shape (_vertices.ToArray (), "France"));
			//7
			_vertices = new List<Vector2> ();
			// Spans x from about 13 to 178 and y from about -13 to -225. It has 100 entries
			// including two closing copies, with many short zigzags along the left side.
			_vertices.Add (new Vector2 (76.47f, -40.26f));
			_vertices.Add (new Vector2 (70.03f, -46.14f));
			_vertices.Add (new Vector2 (74.46f, -52.05f));
			_vertices.Add (new Vector2 (81.62f, -52.74f));
			_vertices.Add (new Vector2 (86.27f, -56.25f));
			_vertices.Add (new Vector2 (72.72f, -68.10f));
			_vertices.Add (new Vector2 (76.23f, -74.82f));
			_vertices.Add (new Vector2 (55.80f, -75.40f));
			_vertices.Add (new Vector2 (33.12f, -69.73f));
			_vertices.Add (new Vector2 (30.65f, -71.91f));
			_vertices.Add (new Vector2 (24.42f, -77.02f));
			_vertices.Add (new Vector2 (27.25f, -76.74f));
			_vertices.Add (new Vector2 (33.24f, -81.68f));
			_vertices.Add (new Vector2 (30.80f, -90.64f));
			_vertices.Add (new Vector2 (36.85f, -93.62f));
			_vertices.Add (new Vector2 (41.25f, -97.51f));
			_vertices.Add (new Vector2 (33.30f, -100.82f));
			_vertices.Add (new Vector2 (34.54f, -108.51f));
			_vertices.Add (new Vector2 (32.82f, -108.66f));
			_vertices.Add (new Vector2 (28.51f, -111.85f));
			_vertices.Add (new Vector2 (26.94f, -116.21f));
			_vertices.Add (new Vector2 (22.41f, -118.68f));
			_vertices.Add (new Vector2 (33.13f, -118.98f));
			_vertices.Add (new Vector2 (31.54f, -124.06f));
			_vertices.Add (new Vector2 (41.14f, -123.61f));
			_vertices.Add (new Vector2 (42.58f, -127.41f));
			_vertices.Add (new Vector2 (54.66f, -128.85f));
			_vertices.Add (new Vector2 (60.46f, -130.77f));
			_vertices.Add (new Vector2 (56.17f, -134.98f));
			_vertices.Add (new Vector2 (48.80f, -147.28f));
			_vertices.Add (new Vector2 (29.88f, -166.54f));
			_vertices.Add (new Vector2 (50.68f, -164.14f));
			_vertices.Add (new Vector2 (58.74f, -158.73f));
			_vertices.Add (new Vector2 (63.05f, -159.55f));
			_vertices.Add (new Vector2 (63.31f, -161.71f));
			_vertices.Add (new Vector2 (49.70f, -165.55f));
			_vertices.Add (new Vector2 (30.83f, -175.18f));
			_vertices.Add (new Vector2 (34.66f, -182.97f));
			_vertices.Add (new Vector2 (22.02f, -183.14f));
			_vertices.Add (new Vector2 (12.53f, -187.94f));
			_vertices.Add (new Vector2 (33.99f, -188.33f));
			_vertices.Add (new Vector2 (19.21f, -199.53f));
			_vertices.Add (new Vector2 (17.72f, -207.42f));
			_vertices.Add (new Vector2 (29.64f, -207.61f));
			_vertices.Add (new Vector2 (38.93f, -204.12f));
			_vertices.Add (new Vector2 (35.01f, -207.17f));
			_vertices.Add (new Vector2 (22.81f, -217.54f));
			_vertices.Add (new Vector2 (42.73f, -210.95f));
			_vertices.Add (new Vector2 (39.17f, -217.38f));
			_vertices.Add (new Vector2 (38.64f, -219.03f));
			_vertices.Add (new Vector2 (37.44f, -221.76f));
			_vertices.Add (new Vector2 (38.91f, -223.36f));
			_vertices.Add (new Vector2 (49.36f, -224.83f));
			_vertices.Add (new Vector2 (62.63f, -221.31f));
			_vertices.Add (new Vector2 (72.36f, -215.51f));
			_vertices.Add (new Vector2 (77.98f, -213.69f));
			_vertices.Add (new Vector2 (81.08f, -202.27f));
			_vertices.Add (new Vector2 (95.67f, -203.45f));
			_vertices.Add (new Vector2 (101.93f, -199.71f));
			_vertices.Add (new Vector2 (114.56f, -189.37f));
			_vertices.Add (new Vector2 (127.78f, -181.74f));
			_vertices.Add (new Vector2 (135.02f, -182.77f));
			_vertices.Add (new Vector2 (143.80f, -186.90f));
			_vertices.Add (new Vector2 (145.93f, -180.14f));
			_vertices.Add (new Vector2 (151.41f, -169.31f));
			_vertices.Add (new Vector2 (157.81f, -132.49f));
			_vertices.Add (new Vector2 (158.38f, -121.97f));
			_vertices.Add (new Vector2 (155.42f, -114.58f));
			_vertices.Add (new Vector2 (151.64f, -95.38f));
			_vertices.Add (new Vector2 (155.16f, -87.64f));
			_vertices.Add (new Vector2 (152.97f, -82.67f));
			_vertices.Add (new Vector2 (156.54f, -84.13f));
			_vertices.Add (new Vector2 (163.80f, -77.15f));
			_vertices.Add (new Vector2 (170.91f, -73.72f));
			_vertices.Add (new Vector2 (171.24f, -65.23f));
			_vertices.Add (new Vector2 (170.90f, -56.80f));
			_vertices.Add (new Vector2 (175.18f, -58.48f));
			_vertices.Add (new Vector2 (178.01f, -61.99f));
			_vertices.Add (new Vector2 (174.25f, -50.57f));
			_vertices.Add (new Vector2 (163.18f, -51.23f));
			_vertices.Add (new Vector2 (167.15f, -38.55f));
			_vertices.Add (new Vector2 (158.22f, -24.87f));
			_vertices.Add (new Vector2 (147.94f, -16.49f));
			_vertices.Add (new Vector2 (130.82f, -20.20f));
			_vertices.Add (new Vector2 (118.78f, -26.05f));
			_vertices.Add (new Vector2 (126.59f, -18.36f));
			_vertices.Add (new Vector2 (121.81f, -12.58f));
			_vertices.Add (new Vector2 (116.51f, -12.79f));
			_vertices.Add (new Vector2 (110.34f, -20.36f));
			_vertices.Add (new Vector2 (105.75f, -31.60f));
			_vertices.Add (new Vector2 (106.21f, -20.20f));
			_vertices.Add (new Vector2 (106.43f, -16.76f));
			_vertices.Add (new Vector2 (101.47f, -16.49f));
			_vertices.Add (new Vector2 (100.86f, -19.42f));
			_vertices.Add (new Vector2 (94.97f, -17.91f));
			_vertices.Add (new Vector2 (81.79f, -27.68f));
			_vertices.Add (new Vector2 (79.11f, -34.98f));
			_vertices.Add (new Vector2 (80.79f, -37.98f));
			_vertices.Add (new Vector2 (76.47f, -40.26f));
			_vertices.Add (new Vector2 (76.47f, -40.26f));

			// Index 7 of the returned list.
			Geographic.Add (new Shape (_vertices.ToArray (), "Ireland"));
			//8
			_vertices = new List<Vector2> ();
			// Spans x from about 16 to 186 and y from about -8 to -221, with 54 entries including
			// two closing copies. The top point near -8 is the highest in the geographic group.
			_vertices.Add (new Vector2 (141.02f, -190.68f));
			_vertices.Add (new Vector2 (150.65f, -192.20f));
			_vertices.Add (new Vector2 (158.60f, -177.11f));
			_vertices.Add (new Vector2 (165.06f, -168.99f));
			_vertices.Add (new Vector2 (154.74f, -159.29f));
			_vertices.Add (new Vector2 (160.12f, -146.84f));
			_vertices.Add (new Vector2 (170.85f, -148.57f));
			_vertices.Add (new Vector2 (180.09f, -155.52f));
			_vertices.Add (new Vector2 (185.64f, -152.19f));
			_vertices.Add (new Vector2 (149.61f, -125.38f));
			_vertices.Add (new Vector2 (148.56f, -118.34f));
			_vertices.Add (new Vector2 (143.98f, -115.13f));
			_vertices.Add (new Vector2 (115.52f, -90.31f));
			_vertices.Add (new Vector2 (102.58f, -72.76f));
			_vertices.Add (new Vector2 (96.04f, -54.50f));
			_vertices.Add (new Vector2 (95.56f, -46.26f));
			_vertices.Add (new Vector2 (100.02f, -39.42f));
			_vertices.Add (new Vector2 (112.51f, -37.69f));
			_vertices.Add (new Vector2 (116.29f, -35.79f));
			_vertices.Add (new Vector2 (112.01f, -24.13f));
			_vertices.Add (new Vector2 (108.24f, -18.35f));
			_vertices.Add (new Vector2 (96.91f, -8.13f));
			_vertices.Add (new Vector2 (70.65f, -16.23f));
			_vertices.Add (new Vector2 (67.07f, -21.39f));
			_vertices.Add (new Vector2 (62.37f, -20.37f));
			_vertices.Add (new Vector2 (53.37f, -22.46f));
			_vertices.Add (new Vector2 (47.44f, -25.99f));
			_vertices.Add (new Vector2 (41.34f, -17.59f));
			_vertices.Add (new Vector2 (19.40f, -27.04f));
			_vertices.Add (new Vector2 (15.76f, -41.12f));
			_vertices.Add (new Vector2 (17.64f, -53.35f));
			_vertices.Add (new Vector2 (24.57f, -61.77f));
			_vertices.Add (new Vector2 (26.05f, -67.39f));
			_vertices.Add (new Vector2 (30.90f, -68.32f));
			_vertices.Add (new Vector2 (42.94f, -59.77f));
			_vertices.Add (new Vector2 (55.47f, -65.16f));
			_vertices.Add (new Vector2 (65.54f, -79.03f));
			_vertices.Add (new Vector2 (70.46f, -95.46f));
			_vertices.Add (new Vector2 (81.00f, -104.75f));
			_vertices.Add (new Vector2 (107.24f, -127.28f));
			_vertices.Add (new Vector2 (122.03f, -138.91f));
			_vertices.Add (new Vector2 (130.90f, -146.73f));
			_vertices.Add (new Vector2 (145.75f, -163.15f));
			_vertices.Add (new Vector2 (145.50f, -181.27f));
			_vertices.Add (new Vector2 (134.88f, -190.74f));
			_vertices.Add (new Vector2 (118.32f, -193.73f));
			_vertices.Add (new Vector2 (95.67f, -192.06f));
			_vertices.Add (new Vector2 (90.07f, -196.99f));
			_vertices.Add (new Vector2 (99.78f, -204.28f));
			_vertices.Add (new Vector2 (125.83f, -221.15f));
			_vertices.Add (new Vector2 (133.75f, -215.80f));
			_vertices.Add (new Vector2 (132.70f, -203.09f));
			_vertices.Add (new Vector2 (141.02f, -190.68f));
			_vertices.Add (new Vector2 (141.02f, -190.68f));

			// Index 8 of the returned list.
			Geographic.Add (new Shape (_vertices.ToArray (), "Italy"));
			//9
			_vertices = new List<Vector2> ();
			// Has 126 entries, the most of any outline in the class, including two closing copies.
			// It spans x from about 28 to 188 and y from about -21 to -201.
			_vertices.Add (new Vector2 (72.40f, -164.76f));
			_vertices.Add (new Vector2 (77.89f, -166.61f));
			_vertices.Add (new Vector2 (77.18f, -172.52f));
			_vertices.Add (new Vector2 (71.02f, -175.30f));
			_vertices.Add (new Vector2 (63.80f, -178.98f));
			_vertices.Add (new Vector2 (61.38f, -183.75f));
			_vertices.Add (new Vector2 (56.85f, -181.41f));
			_vertices.Add (new Vector2 (56.91f, -177.40f));
			_vertices.Add (new Vector2 (53.01f, -176.15f));
			_vertices.Add (new Vector2 (59.82f, -166.82f));
			_vertices.Add (new Vector2 (54.67f, -166.28f));
			_vertices.Add (new Vector2 (50.70f, -169.01f));
			_vertices.Add (new Vector2 (43.20f, -168.85f));
			_vertices.Add (new Vector2 (46.47f, -173.86f));
			_vertices.Add (new Vector2 (47.40f, -177.84f));
			_vertices.Add (new Vector2 (52.11f, -181.79f));
			_vertices.Add (new Vector2 (48.90f, -187.38f));
			_vertices.Add (new Vector2 (46.20f, -197.43f));
			_vertices.Add (new Vector2 (42.85f, -201.16f));
			_vertices.Add (new Vector2 (39.82f, -200.97f));
			_vertices.Add (new Vector2 (39.82f, -197.70f));
			_vertices.Add (new Vector2 (37.51f, -199.72f));
			_vertices.Add (new Vector2 (34.35f, -201.16f));
			_vertices.Add (new Vector2 (34.18f, -195.88f));
			_vertices.Add (new Vector2 (35.79f, -190.54f));
			_vertices.Add (new Vector2 (37.15f, -185.63f));
			_vertices.Add (new Vector2 (36.96f, -182.23f));
			_vertices.Add (new Vector2 (33.91f, -182.06f));
			_vertices.Add (new Vector2 (33.64f, -185.36f));
			_vertices.Add (new Vector2 (30.59f, -184.51f));
			_vertices.Add (new Vector2 (30.29f, -181.67f));
			_vertices.Add (new Vector2 (30.20f, -180.25f));
			_vertices.Add (new Vector2 (27.91f, -177.07f));
			_vertices.Add (new Vector2 (30.20f, -175.25f));
			_vertices.Add (new Vector2 (34.43f, -173.37f));
			_vertices.Add (new Vector2 (39.17f, -169.88f));
			_vertices.Add (new Vector2 (40.99f, -165.49f));
			_vertices.Add (new Vector2 (44.26f, -164.16f));
			_vertices.Add (new Vector2 (50.61f, -160.02f));
			_vertices.Add (new Vector2 (58.68f, -152.44f));
			_vertices.Add (new Vector2 (64.59f, -151.24f));
			_vertices.Add (new Vector2 (75.22f, -149.74f));
			_vertices.Add (new Vector2 (82.36f, -148.35f));
			_vertices.Add (new Vector2 (86.42f, -150.62f));
			_vertices.Add (new Vector2 (90.37f, -150.29f));
			_vertices.Add (new Vector2 (91.49f, -145.74f));
			_vertices.Add (new Vector2 (97.62f, -136.99f));
			_vertices.Add (new Vector2 (99.23f, -127.92f));
			_vertices.Add (new Vector2 (104.05f, -128.35f));
			_vertices.Add (new Vector2 (101.27f, -131.16f));
			_vertices.Add (new Vector2 (104.92f, -135.30f));
			_vertices.Add (new Vector2 (116.45f, -128.22f));
			_vertices.Add (new Vector2 (125.63f, -117.62f));
			_vertices.Add (new Vector2 (130.35f, -104.37f));
			_vertices.Add (new Vector2 (129.56f, -96.25f));
			_vertices.Add (new Vector2 (130.71f, -87.76f));
			_vertices.Add (new Vector2 (134.43f, -81.97f));
			_vertices.Add (new Vector2 (132.68f, -75.75f));
			_vertices.Add (new Vector2 (132.42f, -70.72f));
			_vertices.Add (new Vector2 (129.17f, -64.73f));
			_vertices.Add (new Vector2 (132.01f, -58.46f));
			_vertices.Add (new Vector2 (134.49f, -56.90f));
			_vertices.Add (new Vector2 (134.75f, -51.97f));
			_vertices.Add (new Vector2 (137.66f, -50.92f));
			_vertices.Add (new Vector2 (142.01f, -52.44f));
			_vertices.Add (new Vector2 (144.78f, -47.54f));
			_vertices.Add (new Vector2 (146.07f, -43.32f));
			_vertices.Add (new Vector2 (148.51f, -35.34f));
			_vertices.Add (new Vector2 (146.93f, -23.88f));
			_vertices.Add (new Vector2 (148.77f, -21.41f));
			_vertices.Add (new Vector2 (153.56f, -23.47f));
			_vertices.Add (new Vector2 (163.44f, -35.13f));
			_vertices.Add (new Vector2 (167.89f, -38.46f));
			_vertices.Add (new Vector2 (170.19f, -39.00f));
			_vertices.Add (new Vector2 (173.59f, -40.42f));
			_vertices.Add (new Vector2 (183.13f, -37.90f));
			_vertices.Add (new Vector2 (181.71f, -43.50f));
			_vertices.Add (new Vector2 (183.37f, -49.97f));
			_vertices.Add (new Vector2 (185.27f, -50.88f));
			_vertices.Add (new Vector2 (188.25f, -50.17f));
			_vertices.Add (new Vector2 (183.55f, -52.50f));
			_vertices.Add (new Vector2 (179.64f, -54.70f));
			_vertices.Add (new Vector2 (178.22f, -54.64f));
			_vertices.Add (new Vector2 (174.64f, -54.92f));
			_vertices.Add (new Vector2 (166.26f, -60.49f));
			_vertices.Add (new Vector2 (164.22f, -66.74f));
			_vertices.Add (new Vector2 (159.33f, -66.28f));
			_vertices.Add (new Vector2 (150.84f, -61.02f));
			_vertices.Add (new Vector2 (143.28f, -62.08f));
			_vertices.Add (new Vector2 (139.91f, -62.00f));
			_vertices.Add (new Vector2 (134.41f, -62.87f));
			_vertices.Add (new Vector2 (138.85f, -66.85f));
			_vertices.Add (new Vector2 (142.52f, -71.07f));
			_vertices.Add (new Vector2 (145.20f, -78.95f));
			_vertices.Add (new Vector2 (149.20f, -91.84f));
			_vertices.Add (new Vector2 (150.92f, -99.09f));
			_vertices.Add (new Vector2 (151.19f, -102.03f));
			_vertices.Add (new Vector2 (150.40f, -104.21f));
			_vertices.Add (new Vector2 (149.56f, -106.64f));
			_vertices.Add (new Vector2 (147.40f, -109.28f));
			_vertices.Add (new Vector2 (146.04f, -113.07f));
			_vertices.Add (new Vector2 (145.06f, -115.03f));
			_vertices.Add (new Vector2 (141.11f, -123.20f));
			_vertices.Add (new Vector2 (140.05f, -133.56f));
			_vertices.Add (new Vector2 (139.34f, -147.40f));
			_vertices.Add (new Vector2 (135.31f, -152.99f));
			_vertices.Add (new Vector2 (129.17f, -157.62f));
			_vertices.Add (new Vector2 (129.94f, -152.80f));
			_vertices.Add (new Vector2 (128.17f, -151.81f));
			_vertices.Add (new Vector2 (124.27f, -153.64f));
			_vertices.Add (new Vector2 (120.59f, -161.30f));
			_vertices.Add (new Vector2 (120.09f, -156.27f));
			_vertices.Add (new Vector2 (114.68f, -159.54f));
			_vertices.Add (new Vector2 (102.55f, -162.03f));
			_vertices.Add (new Vector2 (101.84f, -159.74f));
			_vertices.Add (new Vector2 (99.83f, -158f));
			_vertices.Add (new Vector2 (97.35f, -161.9f));
			_vertices.Add (new Vector2 (97.84f, -165.6f));
			_vertices.Add (new Vector2 (94.10f, -169.39f));
			_vertices.Add (new Vector2 (88.71f, -175.09f));
			_vertices.Add (new Vector2 (82.58f, -169.50f));
			_vertices.Add (new Vector2 (85.98f, -161.83f));
			_vertices.Add (new Vector2 (78.49f, -159.64f));
			_vertices.Add (new Vector2 (71.22f, -161.92f));
			_vertices.Add (new Vector2 (72.40f, -164.76f));
			_vertices.Add (new Vector2 (72.40f, -164.76f));

			// Index 9 of the returned list.
			Geographic.Add (new Shape (_vertices.ToArray (), "Japan"));
			//10
			_vertices = new List<Vector2> ();
			// Spans x from about 46 to 159 and y from about -9 to -220, with 74 entries including
			// two closing copies.
			_vertices.Add (new Vector2 (100.54f, -209.04f));
			_vertices.Add (new Vector2 (116.40f, -204.65f));
			_vertices.Add (new Vector2 (130.24f, -204.30f));
			_vertices.Add (new Vector2 (155.80f, -191.31f));
			_vertices.Add (new Vector2 (140.96f, -189.51f));
			_vertices.Add (new Vector2 (149.37f, -182.31f));
			_vertices.Add (new Vector2 (156.80f, -176.96f));
			_vertices.Add (new Vector2 (158.56f, -157.95f));
			_vertices.Add (new Vector2 (141.11f, -157.10f));
			_vertices.Add (new Vector2 (137.40f, -140.08f));
			_vertices.Add (new Vector2 (129.42f, -135.80f));
			_vertices.Add (new Vector2 (133.27f, -135.67f));
			_vertices.Add (new Vector2 (136.18f, -134.76f));
			_vertices.Add (new Vector2 (135.12f, -125.67f));
			_vertices.Add (new Vector2 (113.50f, -94.71f));
			_vertices.Add (new Vector2 (104.93f, -80.43f));
			_vertices.Add (new Vector2 (89.84f, -79.04f));
			_vertices.Add (new Vector2 (91.12f, -74.45f));
			_vertices.Add (new Vector2 (93.27f, -66.29f));
			_vertices.Add (new Vector2 (102.87f, -55.75f));
			_vertices.Add (new Vector2 (108.93f, -38.95f));
			_vertices.Add (new Vector2 (96.99f, -33.46f));
			_vertices.Add (new Vector2 (74.12f, -37.52f));
			_vertices.Add (new Vector2 (72.50f, -35.14f));
			_vertices.Add (new Vector2 (79.57f, -30.70f));
			_vertices.Add (new Vector2 (75.03f, -28.52f));
			_vertices.Add (new Vector2 (91.40f, -9.20f));
			_vertices.Add (new Vector2 (69.98f, -8.98f));
			_vertices.Add (new Vector2 (62.51f, -10.91f));
			_vertices.Add (new Vector2 (58.86f, -22.70f));
			_vertices.Add (new Vector2 (58.72f, -26.99f));
			_vertices.Add (new Vector2 (54.28f, -30.10f));
			_vertices.Add (new Vector2 (53.33f, -36.71f));
			_vertices.Add (new Vector2 (54.69f, -42.37f));
			_vertices.Add (new Vector2 (53.74f, -46.14f));
			_vertices.Add (new Vector2 (53.88f, -51.37f));
			_vertices.Add (new Vector2 (46.01f, -58.81f));
			_vertices.Add (new Vector2 (49.66f, -62.05f));
			_vertices.Add (new Vector2 (59.45f, -59.10f));
			_vertices.Add (new Vector2 (60.04f, -59.78f));
			_vertices.Add (new Vector2 (55.41f, -74.60f));
			_vertices.Add (new Vector2 (54.42f, -95.62f));
			_vertices.Add (new Vector2 (61.18f, -74.23f));
			_vertices.Add (new Vector2 (62.34f, -78.92f));
			_vertices.Add (new Vector2 (65.37f, -76.19f));
			_vertices.Add (new Vector2 (66.07f, -77.42f));
			_vertices.Add (new Vector2 (66.11f, -79.67f));
			_vertices.Add (new Vector2 (64.24f, -99.10f));
			_vertices.Add (new Vector2 (61.10f, -104.05f));
			_vertices.Add (new Vector2 (65.72f, -107.51f));
			_vertices.Add (new Vector2 (73.50f, -107.26f));
			_vertices.Add (new Vector2 (90.85f, -104.85f));
			_vertices.Add (new Vector2 (85.04f, -117.92f));
			_vertices.Add (new Vector2 (93.84f, -124.21f));
			_vertices.Add (new Vector2 (92.65f, -136.25f));
			_vertices.Add (new Vector2 (94.21f, -144.22f));
			_vertices.Add (new Vector2 (91.29f, -142.11f));
			_vertices.Add (new Vector2 (85.87f, -144.28f));
			_vertices.Add (new Vector2 (69.27f, -146.42f));
			_vertices.Add (new Vector2 (70.39f, -154.73f));
			_vertices.Add (new Vector2 (73.61f, -155.54f));
			_vertices.Add (new Vector2 (75.81f, -167.50f));
			_vertices.Add (new Vector2 (63.12f, -176.69f));
			_vertices.Add (new Vector2 (63.58f, -185.61f));
			_vertices.Add (new Vector2 (75.93f, -187.02f));
			_vertices.Add (new Vector2 (94.01f, -187.46f));
			_vertices.Add (new Vector2 (96.18f, -188.46f));
			_vertices.Add (new Vector2 (72.94f, -200.16f));
			_vertices.Add (new Vector2 (53.82f, -219.56f));
			_vertices.Add (new Vector2 (64.10f, -218.86f));
			_vertices.Add (new Vector2 (77.67f, -215.99f));
			_vertices.Add (new Vector2 (86.84f, -209.22f));
			_vertices.Add (new Vector2 (100.54f, -209.04f));
			_vertices.Add (new Vector2 (100.54f, -209.04f));

			// Index 10 of the returned list.
			Geographic.Add (new Shape (_vertices.ToArray (), "GreatBritain"));
			//11
			_vertices = new List<Vector2> ();

			// Spans x from about 8 to 272 and y from about -10 to -160. The blank lines inside
			// this run are spacing only. The points before and after them form one continuous
			// outline of 84 entries.
			_vertices.Add (new Vector2 (238.54f, -160.09f));
			_vertices.Add (new Vector2 (236.75f, -137.27f));
			_vertices.Add (new Vector2 (218.85f, -135.48f));
			_vertices.Add (new Vector2 (200.89f, -133.98f));
			_vertices.Add (new Vector2 (188.70f, -149.37f));
			_vertices.Add (new Vector2 (170.54f, -153.44f));
			_vertices.Add (new Vector2 (152.08f, -146.91f));
			_vertices.Add (new Vector2 (148.02f, -155.09f));
			_vertices.Add (new Vector2 (137.31f, -151.84f));
			_vertices.Add (new Vector2 (121.65f, -153.11f));
			_vertices.Add (new Vector2 (108.27f, -143.93f));
			_vertices.Add (new Vector2 (97.58f, -130.80f));
			_vertices.Add (new Vector2 (73.02f, -121.55f));
			_vertices.Add (new Vector2 (69.17f, -130.07f));
			_vertices.Add (new Vector2 (54.67f, -120.54f));
			_vertices.Add (new Vector2 (40.83f, -115.88f));
			_vertices.Add (new Vector2 (33.23f, -126.18f));
			_vertices.Add (new Vector2 (19.22f, -140.33f));
			// Leftmost point of any geographic outline, at x = 8.02.
			_vertices.Add (new Vector2 (8.02f, -108.59f));

			_vertices.Add (new Vector2 (22.72f, -104.21f));
			_vertices.Add (new Vector2 (22.03f, -79.46f));

			_vertices.Add (new Vector2 (28.67f, -66.68f));
			_vertices.Add (new Vector2 (40.22f, -60.71f));
			_vertices.Add (new Vector2 (57.23f, -49.28f));
			_vertices.Add (new Vector2 (68.97f, -40.96f));
			_vertices.Add (new Vector2 (74.89f, -49.82f));
			_vertices.Add (new Vector2 (70.36f, -58.40f));
			_vertices.Add (new Vector2 (64.41f, -50.60f));
			_vertices.Add (new Vector2 (63.66f, -59.62f));
			_vertices.Add (new Vector2 (69.17f, -60.51f));
			_vertices.Add (new Vector2 (81.82f, -57.84f));
			_vertices.Add (new Vector2 (79.40f, -63.46f));
			_vertices.Add (new Vector2 (84.03f, -63.93f));
			_vertices.Add (new Vector2 (98.40f, -68.92f));
			_vertices.Add (new Vector2 (107.11f, -73.43f));
			_vertices.Add (new Vector2 (112.41f, -67.56f));
			_vertices.Add (new Vector2 (120.05f, -64.48f));
			_vertices.Add (new Vector2 (107.44f, -83.88f));
			_vertices.Add (new Vector2 (116.21f, -82.40f));
			_vertices.Add (new Vector2 (119.80f, -85.26f));
			_vertices.Add (new Vector2 (120.59f, -66.70f));
			_vertices.Add (new Vector2 (123.91f, -67.09f));
			_vertices.Add (new Vector2 (124.07f, -68.72f));
			_vertices.Add (new Vector2 (129.42f, -75.48f));
			_vertices.Add (new Vector2 (131.13f, -71.28f));
			_vertices.Add (new Vector2 (136.88f, -62.80f));
			_vertices.Add (new Vector2 (152.35f, -51.00f));
			_vertices.Add (new Vector2 (163.62f, -49.95f));
			_vertices.Add (new Vector2 (159.64f, -64.15f));
			_vertices.Add (new Vector2 (162.29f, -63.14f));
			_vertices.Add (new Vector2 (175.60f, -60.59f));
			_vertices.Add (new Vector2 (185.11f, -70.47f));
			_vertices.Add (new Vector2 (185.48f, -70.39f));
			_vertices.Add (new Vector2 (184.30f, -61.00f));
			_vertices.Add (new Vector2 (190.95f, -59.25f));
			_vertices.Add (new Vector2 (202.39f, -49.13f));
			_vertices.Add (new Vector2 (209.96f, -50.04f));
			_vertices.Add (new Vector2 (225.83f, -45.62f));
			_vertices.Add (new Vector2 (234.34f, -31.99f));
			_vertices.Add (new Vector2 (237.76f, -20.97f));
			_vertices.Add (new Vector2 (250.50f, -10.47f));
			_vertices.Add (new Vector2 (258.74f, -15.73f));
			_vertices.Add (new Vector2 (251.08f, -21.53f));
			_vertices.Add (new Vector2 (253.52f, -27.04f));
			_vertices.Add (new Vector2 (256.20f, -30.07f));
			_vertices.Add (new Vector2 (259.47f, -34.80f));
			_vertices.Add (new Vector2 (256.26f, -59.60f));
			_vertices.Add (new Vector2 (269.80f, -74.55f));
			_vertices.Add (new Vector2 (271.86f, -88.17f));
			_vertices.Add (new Vector2 (265.74f, -88.77f));
			_vertices.Add (new Vector2 (254.81f, -74.80f));
			_vertices.Add (new Vector2 (251.06f, -57.19f));
			_vertices.Add (new Vector2 (249.21f, -57.81f));
			_vertices.Add (new Vector2 (245.96f, -61.63f));
			_vertices.Add (new Vector2 (243.75f, -79.24f));
			_vertices.Add (new Vector2 (227.14f, -112.65f));
			_vertices.Add (new Vector2 (235.46f, -111.24f));
			_vertices.Add (new Vector2 (243.13f, -116.66f));
			_vertices.Add (new Vector2 (244.60f, -117.53f));
			_vertices.Add (new Vector2 (249.48f, -131.66f));
			// This point differs from the start only in x, 238.55 against 238.54. So the step to
			// the three exact copies that follow is 0.01 long, followed by two zero-length steps.
			_vertices.Add (new Vector2 (238.55f, -160.09f));
			_vertices.Add (new Vector2 (238.54f, -160.09f));
			_vertices.Add (new Vector2 (238.54f, -160.09f));
			_vertices.Add (new Vector2 (238.54f, -160.09f));

			// Index 11 of the returned list.
			Geographic.Add (new Shape (_vertices.ToArray (), "Russia"));
			//12
			_vertices = new List<Vector2> ();
			// Spans x from about 15 to 270 and y from about -15 to -179. It has 53 entries
			// including two closing copies; the blank line inside the run is spacing only.
			_vertices.Add (new Vector2 (207.40f, -66.06f));
			_vertices.Add (new Vector2 (216.86f, -67.58f));
			_vertices.Add (new Vector2 (225.87f, -54.24f));
			_vertices.Add (new Vector2 (247.83f, -34.54f));
			_vertices.Add (new Vector2 (255.63f, -22.73f));
			_vertices.Add (new Vector2 (264.06f, -14.53f));
			_vertices.Add (new Vector2 (269.99f, -24.47f));
			_vertices.Add (new Vector2 (265.21f, -32.98f));
			_vertices.Add (new Vector2 (266.38f, -50.19f));
			_vertices.Add (new Vector2 (250.60f, -74.72f));
			_vertices.Add (new Vector2 (248.90f, -80.56f));
			_vertices.Add (new Vector2 (246.12f, -80.66f));
			_vertices.Add (new Vector2 (243.23f, -79.56f));
			_vertices.Add (new Vector2 (249.33f, -91.31f));
			_vertices.Add (new Vector2 (251.48f, -95.38f));
			_vertices.Add (new Vector2 (240.09f, -113.93f));
			_vertices.Add (new Vector2 (229.57f, -138.47f));
			_vertices.Add (new Vector2 (238.86f, -156.94f));
			_vertices.Add (new Vector2 (235.41f, -169.96f));
			_vertices.Add (new Vector2 (223.33f, -152.52f));
			_vertices.Add (new Vector2 (208.12f, -146.28f));
			_vertices.Add (new Vector2 (183.02f, -149.74f));
			_vertices.Add (new Vector2 (188.33f, -153.89f));
			_vertices.Add (new Vector2 (183.05f, -152.65f));
			_vertices.Add (new Vector2 (178.89f, -155.76f));
			_vertices.Add (new Vector2 (175.42f, -153.71f));
			_vertices.Add (new Vector2 (143.10f, -170.31f));
			_vertices.Add (new Vector2 (138.16f, -178.53f));
			_vertices.Add (new Vector2 (127.88f, -165.23f));
			_vertices.Add (new Vector2 (108.92f, -159.66f));
			_vertices.Add (new Vector2 (96.88f, -145.43f));
			_vertices.Add (new Vector2 (81.18f, -143.64f));
			_vertices.Add (new Vector2 (40.99f, -129.18f));
			_vertices.Add (new Vector2 (18.60f, -99.02f));

			_vertices.Add (new Vector2 (15.19f, -62.7f));
			_vertices.Add (new Vector2 (25.32f, -25.43f));
			_vertices.Add (new Vector2 (29.90f, -22.34f));
			_vertices.Add (new Vector2 (32.34f, -29.04f));
			_vertices.Add (new Vector2 (35.17f, -20.31f));
			_vertices.Add (new Vector2 (42.15f, -20.34f));
			// Long edge: from (42.15, -20.34), this step moves about 105.9 in x and 11.7 in y,
			// roughly 106.6 in length.
			_vertices.Add (new Vector2 (148.09f, -31.99f));
			_vertices.Add (new Vector2 (164.52f, -34.95f));
			_vertices.Add (new Vector2 (164.71f, -42.56f));
			_vertices.Add (new Vector2 (173.56f, -42.54f));
			_vertices.Add (new Vector2 (180.16f, -42.3f));
			_vertices.Add (new Vector2 (196.21f, -44.65f));
			_vertices.Add (new Vector2 (185.75f, -54.92f));
			_vertices.Add (new Vector2 (186.56f, -70f));
			_vertices.Add (new Vector2 (192.35f, -64.49f));
			_vertices.Add (new Vector2 (195.25f, -49.06f));
			_vertices.Add (new Vector2 (202.33f, -57.87f));
			_vertices.Add (new Vector2 (207.40f, -66.06f));
			_vertices.Add (new Vector2 (207.40f, -66.06f));

			// Thirteenth entry, so on the first call Geographic.Count is 13 after this line.
			Geographic.Add (new Shape (_vertices.ToArray (), "USA"));
		}
		// Returns the cached list; every caller gets the same object.
		return Geographic;
	}

	/// <summary>
	/// Plain data holder pairing one outline with its label. It has no methods, no equality
	/// override and no validation, so two shapes with the same points and name are still different
	/// objects under Equals.
	/// </summary>
	public class Shape {

		/// <summary>
		/// readonly only stops the field from being reassigned after construction; the array's
		/// elements can still be overwritten. Since all callers share the cached Shape objects,
		/// such a write would be seen by every later user of the list.
		/// </summary>
		public readonly Vector2[] Vertices;
		/// <summary>
		/// Label passed to the constructor and kept exactly as given. The class does not check that
		/// names are unique.
		/// </summary>
		public readonly string Name;

		/// <summary>
		/// Accepts any array, including null, empty or one with repeated points, and any name,
		/// including null; nothing is checked here.
		/// </summary>
		public Shape (Vector2[] vertices, string name) {
			// Stores the given reference without copying, so whoever holds the array passed in
			// shares it with the Shape. The getters above pass fresh ToArray results that they do
			// not keep.
			Vertices = vertices;
			Name = name;
		}
	}
}
