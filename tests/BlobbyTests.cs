using System.Linq;
using UnityEngine;
using Xunit;

public class BlobbyTests {
	private static Vector2 Mean (System.Collections.Generic.IEnumerable<BlobbyBubbleScript> bubbles) {
		// Flattens each bubble position to 2D, sums the positions from zero and divides by the
		// count.
		return bubbles.Aggregate (Vector2.zero, (Sum, B) => Sum + (Vector2)B.transform.position) / bubbles.Count ();
	}

	[Fact]
	public void NewBlobIsOnePieceWithSpringsAndMesh () {
		Game.Round ();
		BlobbyBubbleScript[] Bubbles = Game.All<BlobbyBubbleScript> ();
		Assert.Equal (61, Bubbles.Length);
		SpringJoint2D[] Springs = Game.All<SpringJoint2D> ();
		Assert.NotEmpty (Springs);
		// A squared distance under 0.25 keeps the two ends of every spring within 0.5 units of
		// each other.
		Assert.All (Springs, J => Assert.True (((Vector2)(J.transform.position - J.connectedBody.transform.position)).sqrMagnitude < 0.25f));
		// The comparison is exact, so the blob must stand precisely at the bubbles' mean.
		Assert.Equal (Mean (Bubbles), (Vector2)Game.Blob ().transform.position);
		Assert.NotEmpty (Game.Blob ().GetComponent<MeshFilter> ().mesh.triangles);
	}

	[Theory]
	[InlineData (true)]
	[InlineData (false)]
	public void PieceMovedApartIsRippedOnlyWhenMayRip (bool mayRip) {
		Scene S = Game.Round ();
		Game.Blob ().MayRip = mayRip;
		BlobbyBubbleScript[] Bubbles = Game.All<BlobbyBubbleScript> ();
		// Bubbles right of x = 1 are shifted 10 units further right, far from the rest.
		BlobbyBubbleScript[] Moved = Bubbles.Where (B => B.transform.position.x > 1.0f).ToArray ();
		foreach (BlobbyBubbleScript B in Moved) {
			B.transform.position += new Vector3 (10.0f, 0.0f, 0.0f);
		}
		S.Run (1);
		// The blob stands at its main piece.
		Vector2 Expected = mayRip ? Mean (Bubbles.Except (Moved)) : Mean (Bubbles);
		Assert.True ((Expected - (Vector2)Game.Blob ().transform.position).magnitude < 1e-4f);
		// The != is true for a spring with exactly one end among the moved bubbles, so Joined says
		// whether any spring still bridges the gap.
		bool Joined = Game.All<SpringJoint2D> ().Any (J => Moved.Contains (J.GetComponent<BlobbyBubbleScript> ()) != Moved.Contains (J.connectedBody.GetComponent<BlobbyBubbleScript> ()));
		Assert.Equal (!mayRip, Joined);
	}

	[Fact]
	public void HorizontalInputMovesTheBlob () {
		Scene S = Game.Round ();
		float X = Game.Blob ().transform.position.x;
		S.Run (10, "Right");
		// Ten frames are 0.2 s, so this needs a mean speed above 5 units per second.
		Assert.True (Game.Blob ().transform.position.x > X + 1.0f);
	}

	[Fact]
	public void HoldingFreezeStiffensTheBlobUntilReleased () {
		Scene S = Game.Round ();
		MeshRenderer Renderer = Game.Blob ().GetComponent<MeshRenderer> ();
		S.Run (2, "Freeze");
		Assert.NotEmpty (Game.All<FixedJoint2D> ());
		Assert.Same (S.ModeManager.BlobbyMaterialFrozen, Renderer.material);
		S.Run (1);
		Assert.Empty (Game.All<FixedJoint2D> ());
		Assert.Same (S.ModeManager.BlobbyMaterialNormal, Renderer.material);
	}

	[Fact]
	public void JumpLiftsTheBlobFromTheGroundButNotInTheAir () {
		Scene S = Game.Round ();
		Rigidbody2D[] Bodies = Game.All<Rigidbody2D> ();
		S.Run (1, "Jump");
		S.Run (1);
		Assert.True (Bodies [0].velocity.y > 10.0f);
		// Off the ground, past the cooldown and the touch frames, and at rest as at the top of an arc.
		S.Run (20);
		foreach (Rigidbody2D B in Bodies) {
			B.velocity = Vector2.zero;
		}
		S.Run (1, "Jump");
		S.Run (1);
		// Without gravity a velocity stays zero only if no force is added, so this shows that the
		// second jump is refused.
		Assert.All (Bodies, B => Assert.Equal (Vector2.zero, B.velocity));
	}
}
