/*
 * Simulates a soft body of 61 physics bubbles in four rings and draws a mesh around them. Every
 * physics step it rebuilds spring joints between nearby bubbles and labels the connected groups.
 * It treats every group except the largest one still holding a previously unripped bubble as
 * ripped off. It then applies movement and jump forces to the remaining bubbles and recomputes the
 * outline hull, which the mesh and the Freeze scoring in Update both read. While Freeze is held,
 * spring rebuilding stops and handleFreeze adds stiff fixed joints so the shape holds.
 * BlobbyBubbleScript on each bubble supplies the ground contact used for jumping.
 */
using UnityEngine;
using System.Collections.Generic;

public class BlobbyScript : MonoBehaviour {

	/// <summary>
	/// ComponentID 0 means the bubble belongs to the main body; any other value marks it as part of
	/// a detached piece.
	/// </summary>
	private class Bubble {
		public GameObject GO;
		public int ComponentID;
		/// <summary>
		/// Snapshot of Ripped taken at the start of each FixedUpdate, before ComponentID is
		/// recomputed.
		/// </summary>
		public bool LastRipped;

		public bool Ripped {
			get {
				return ComponentID != 0;
			}
		}

		public Vector2 Position {
			get {
				return new Vector2 (GO.transform.position.x, GO.transform.position.y);
			}
		}
	}

	/// <summary>
	/// Keeps each spring joint together with the indices of its two bubbles, so freeze handling can
	/// check whether bubble A is ripped.
	/// </summary>
	private class Joint {
		public SpringJoint2D J;
		public int A;
		public int B;
	}

	private const int JumpCooldown = 14;

	private const float BubbleDistance = 0.4f;
	/// <summary>
	/// Spring stiffness in normal play; the frozen value replaces it on unripped joints while
	/// Freeze is held.
	/// </summary>
	private const float JointFrequency = 11.0f;
	private const float JointFrequencyFrozen = 20000.0f;
	public const float BlowUpAmount = 0.15f;

	public GameObject BubblePrefab;

	/// <summary>
	/// When false, FixedUpdate joins all components into one each step, so the blob cannot tear
	/// apart.
	/// </summary>
	public bool MayRip;
	public ScoringScript SS;

	private List<Bubble> Bubbles;
	private List<Joint> Joints;

	/// <summary>
	/// Rebuilt from scratch each FixedUpdate and kept symmetric; Hull holds bubble indices along
	/// the outline and is set at the end of FixedUpdate.
	/// </summary>
	private bool[,] AdjMatrix;
	private int[] Hull;

	private Mesh bubbleMesh;
	private MeshFilter bubbleMeshFilter;
	public Material MaterialNormal;
	public Material MaterialFrozen;
	private MeshRenderer bubbleRenderer;

	private bool WantsToJump;
	private int RemainingJumpCooldown;

	void Reset () {
		MayRip = true;
	}

	void Start () {
		Bubbles = new List<Bubble> ();
		Joints = new List<Joint> ();

		WantsToJump = false;
		RemainingJumpCooldown = 0;

		// Ring r sits at radius 0.4r and gets floor(2πr) bubbles, so neighbours are about 0.4
		// apart: 6, 12, 18 and 25 bubbles, 61 in all.
		for (int Ring = 1; Ring <= 4; Ring++) {
			float D = BubbleDistance * Ring;
			int NumBubbles = Mathf.FloorToInt(2 * Mathf.PI * D / BubbleDistance);
			// A random offset of up to one slot per ring, so the rings do not line up radially.
			float Rotation = Random.value;
			for (int I = 0; I < NumBubbles; I++) {
				float Alpha = 2.0f * Mathf.PI * (I + Rotation) / NumBubbles;
				Vector2 Delta = D * new Vector2 (Mathf.Cos (Alpha), Mathf.Sin (Alpha));
				Bubble B = new Bubble ();
				B.GO = (GameObject)Object.Instantiate (
					BubblePrefab,
					this.transform.position + new Vector3 (Delta.x, Delta.y, 0.0f),
					this.transform.rotation);
				Bubbles.Add(B);
			}
		}

		// The mesh components are created at runtime, and the triangulator refills the mesh every
		// physics step.
		bubbleMeshFilter = this.gameObject.AddComponent<MeshFilter> ();
		bubbleRenderer = this.gameObject.AddComponent<MeshRenderer> ();
		bubbleMesh = new Mesh ();
		bubbleMeshFilter.mesh = bubbleMesh;

	}

	/// <summary>
	/// Bubbles are spawned as separate objects, not as children, so they have to be destroyed
	/// explicitly.
	/// </summary>
	void OnDestroy () {
		foreach (Bubble B in Bubbles) {
			Destroy(B.GO);
		}
	}

	void Update () {
		// Hull comes from the last FixedUpdate and is inflated by BlowUpAmount exactly as for the
		// drawn mesh, so scoring uses the outline the player sees.
		if (Input.GetButtonDown ("Freeze") && (this.SS != null)) {
			List<Vector2> Outline = new List<Vector2> ();
			foreach (int I in Hull) {
				Outline.Add (Bubbles[I].Position);
			}
			Outline = Util.BlowUp (Outline, BlowUpAmount);
			this.SS.UpdateScores (Outline);
		}
		if (Input.GetButtonDown ("Jump")) {
			// GetButtonDown is true only in the frame of the press, so the request is latched here
			// for the next FixedUpdate, which clears it.
			WantsToJump = true;
		}
	}

	void FixedUpdate () {
		//remove joints, but keep them while Freeze is held
		if (!Input.GetButton ("Freeze")) {
			// Works together with the early return in AddSpringJoint: while Freeze is held no
			// spring is removed or added, and only AdjMatrix is rebuilt.
			foreach (Joint J in Joints) {
				Destroy(J.J);
			}
			Joints.Clear ();
		}

		AdjMatrix = new bool[Bubbles.Count, Bubbles.Count];

		//will store the maximum distance a bubble has to all neighboors
		float[] BubbleNeighboorMaximum = new float[Bubbles.Count];
		for (int I = 0; I < Bubbles.Count; I++) {
			BubbleNeighboorMaximum [I] = 0.0f;
			Bubbles [I].LastRipped = Bubbles [I].Ripped;
		}

		//will store the number of neighboors a bubble has
		int[] NeighboorCount = new int[Bubbles.Count];

		//put joints (joint between neighboors)
		for (int I = 0; I < Bubbles.Count; I++) {
			for (int J = I + 1; J < Bubbles.Count; J++) {
				Vector2 Delta = Bubbles [I].Position - Bubbles [J].Position;
				float M = Delta.sqrMagnitude;
				// Squared distances are compared, so 0.25 means centres closer than 0.5 and 0.05
				// means closer than about 0.22.
				if (M >= 0.25f) {
					continue;
				}
				// dont allow more than 5 for smaller rings
				if ((M > 0.05f) && ((NeighboorCount [I] >= 5) || (NeighboorCount [J] >= 5))) {
					continue;
				}
				this.AddSpringJoint (I, J);
				AdjMatrix [I, J] = true;
				AdjMatrix [J, I] = true;

				//update maximum neighboor distance
				if (BubbleNeighboorMaximum [I] < M) {
					BubbleNeighboorMaximum [I] = M;
				}
				if (BubbleNeighboorMaximum [J] < M) {
					BubbleNeighboorMaximum [J] = M;
				}

				// bookkeeping
				NeighboorCount [I]++;
				NeighboorCount [J]++;
			}
		}

		// label connected components
		int[] componentLabels = new int[Bubbles.Count];
		List<int> componentCount = new List<int> ();
		List<bool> componentAlive = new List<bool> ();
		for (int I = 0; I < Bubbles.Count; I++) {
			if (componentLabels [I] != 0) {
				continue;
			}
			// A component's label is its index in componentCount plus one.
			int MyComponentLabel = componentCount.Count+1;
			int MyComponentCount = 1;
			bool MyComponentAlive = !(Bubbles [I].Ripped);
			componentLabels [I] = MyComponentLabel;
			bool Progress;
			// Repeats full passes until no unlabeled neighbour of the component turns up; each
			// pass checks n² pairs.
			do {
				Progress = false;
				for (int J = 0; J < Bubbles.Count; J++) {
					if (componentLabels [J] != MyComponentLabel) {
						continue;
					}
					for (int K = 0; K < Bubbles.Count; K++) {
						if (componentLabels [K] != 0) {
							continue;
						}
						if (!(AdjMatrix [J, K] || AdjMatrix [K, J])) {
							continue;
						}
						componentLabels [K] = MyComponentLabel;
						MyComponentCount++;
						MyComponentAlive = MyComponentAlive || !(Bubbles [K].Ripped);
						Progress = true;
					}
				}
			} while (Progress);
			componentCount.Add (MyComponentCount);
			componentAlive.Add (MyComponentAlive);
		}

		// merge and stuff
		if (!MayRip) {
			//merge all components, reset joint config
			for (int I = componentCount.Count; I > 1; I--) {
				//find nearest points in different groups
				int closestA = 0, closestB = 0;
				float closestM = float.PositiveInfinity;
				for (int A = 0; A < Bubbles.Count; A++) {
					for (int B = A + 1; B < Bubbles.Count; B++) {
						if (componentLabels [A] == componentLabels [B]) {
							continue;
						}
						Vector2 dA = Bubbles [A].Position - Bubbles [B].Position;
						float mA = dA.sqrMagnitude;
						if (closestM > mA) {
							closestM = mA;
							closestA = A;
							closestB = B;
						}
					}
				}
				// Joins the closest pair of bubbles from two different components.
				AddSpringJoint (closestA, closestB);
				AdjMatrix [closestA, closestB] = true;
				AdjMatrix [closestB, closestA] = true;
				if (BubbleNeighboorMaximum [closestA] < closestM) {
					BubbleNeighboorMaximum [closestA] = closestM;
				}
				if (BubbleNeighboorMaximum [closestB] < closestM) {
					BubbleNeighboorMaximum [closestB] = closestM;
				}
				int tmpA = componentLabels [closestA];
				int tmpB = componentLabels [closestB];
				if (tmpA > tmpB) {
					int tmpF = tmpB;
					tmpB = tmpA;
					tmpA = tmpF;
				}
				for (int q = 0; q < Bubbles.Count; q++) {
					if (componentLabels [q] == tmpB) {
						componentLabels [q] = tmpA;
					}
				}
				for (int q = 0; q < Bubbles.Count; q++) {
					if (componentLabels [q] == I) {
						componentLabels [q] = tmpB;
					}
				}
			}
			// After the loop every label is 1, so the tables are reset to a single alive component
			// holding every bubble.
			componentCount.Clear ();
			componentCount.Add (Bubbles.Count);
			componentAlive.Clear ();
			componentAlive.Add (true);
		}

		//merge big components that got too big for existing holes
		for (int I = 0; I < Bubbles.Count; I++) {
			// Each bubble joins up to three non-adjacent bubbles that lie closer than its farthest
			// neighbour, with that squared radius capped at 1.2.
			int neighcount = 0;
			BubbleNeighboorMaximum [I] = Mathf.Min (BubbleNeighboorMaximum [I], 1.2f);
			for (int J = 0; J < Bubbles.Count; J++) {
				if (I == J) {
					continue;
				}
				if (AdjMatrix [I, J]) {
					continue;
				}
				Vector2 dA = Bubbles [I].Position - Bubbles [J].Position;
				float mA = dA.sqrMagnitude;
				if (mA >= BubbleNeighboorMaximum [I]) {
					continue;
				}
				AddSpringJoint (I, J);
				AdjMatrix [I, J] = true;
				AdjMatrix [J, I] = true;
				if (componentLabels [I] != componentLabels [J]) {
					int tmpA = componentLabels [I];
					int tmpB = componentLabels [J];
					if (tmpA > tmpB) {
						int tmpF = tmpB;
						tmpB = tmpA;
						tmpA = tmpF;
					}
					for (int q = 0; q < Bubbles.Count; q++) {
						if (componentLabels [q] == tmpB) {
							componentLabels [q] = tmpA;
						}
					}
					// Merges by swap-remove: the freed slot takes the last component's totals, and
					// that component's bubbles are relabeled into it. For example, with four
					// components merging 2 and 3, label 3 folds into 2, label 4 becomes 3, and the
					// lists shrink to three.
					componentCount[tmpA-1] += componentCount[tmpB-1];
					componentAlive[tmpA-1] = componentAlive[tmpA-1] || componentAlive[tmpB-1];

					for (int q = 0; q < Bubbles.Count; q++) {
						if (componentLabels [q] == componentCount.Count) {
							componentLabels [q] = tmpB;
						}
					}
					componentCount [tmpB-1] = componentCount [componentCount.Count - 1];
					componentAlive [tmpB-1] = componentAlive [componentAlive.Count - 1];
					componentCount.RemoveAt (componentCount.Count - 1);
					componentAlive.RemoveAt (componentAlive.Count - 1);
				}
				// Counts every joint added in this inner loop, including joints within the same
				// component.
				if (++neighcount >= 3) {
					break;
				}
			}
		}
		//find largest alive component
		int MaxComponent = 0, MaxComponentLabel = 0;
		for (int I = 0; I < componentCount.Count; I++) {
			if (!componentAlive[I]) {
				continue;
			}
			if (MaxComponent < componentCount[I]) {
				MaxComponent = componentCount[I];
				MaxComponentLabel = I+1;
			}
		}
		// The largest alive component gets ID 0, and higher labels shift down by one so IDs stay
		// contiguous. If label 2 is largest, label 1 stays 1, label 2 becomes 0 and label 3
		// becomes 2. With no alive component, label 1 becomes 0.
		for (int I = 0; I < Bubbles.Count; I++) {
			if (componentLabels[I] == MaxComponentLabel) {
				Bubbles [I].ComponentID = 0;
			} else if (componentLabels [I] < MaxComponentLabel) {
				Bubbles [I].ComponentID = componentLabels [I];
			} else {
				Bubbles [I].ComponentID = componentLabels [I] - 1;
			}
		}

		// Freeze Handling (hard references be hard)
		bool doFreeze = Input.GetButton("Freeze");
		// Runs after AdjMatrix is complete, because the fixed joints it creates follow the current
		// adjacency.
		handleFreeze (doFreeze);

		if (doFreeze) {
			// Only joints whose first bubble is unripped are stiffened; the others keep the normal
			// frequency.
			foreach (Joint J in Joints) {
				if (Bubbles [J.A].Ripped) {
					continue;
				}
				J.J.frequency = JointFrequencyFrozen;
			}
		}

		if (doFreeze) {
			bubbleRenderer.material = MaterialFrozen;
		} else {
			bubbleRenderer.material = MaterialNormal;
		}

		// Moves this object, and with it the camera child and the mesh origin, to the centroid of
		// the unripped bubbles.
		UpdatePosition ();

		// add motion force
		Vector2 Motion = (80.0f * Input.GetAxis ("Horizontal")) * Vector2.right;
		foreach(Bubble B in Bubbles) {
			if (B.Ripped) {
				continue;
			}
			B.GO.GetComponent<Rigidbody2D> ().AddForce (Motion);
		}

		// The cooldown is decremented every step before WantsToJump is tested, so it keeps
		// counting down while no jump is wanted and can go below zero.
		if (--RemainingJumpCooldown <= 0 && WantsToJump) {
			Vector2 JumpDir = Vector2.zero;
			int NumTouches = 0;
			foreach(Bubble B in Bubbles) {
				if (B.Ripped) {
					continue;
				}
				BlobbyBubbleScript C = B.GO.GetComponent<BlobbyBubbleScript> ();
				if (!C.IsTouching ()) {
					continue;
				}
				JumpDir += C.TouchDirection;
				++NumTouches;
			}
			if (NumTouches > 0) {
				// Averages the push-off directions of the touching bubbles, adds an upward bias of
				// 2 and normalizes. Ground below gives (0, 3), which becomes (0, 1); a wall on the
				// left gives (1, 2)/√5 ≈ (0.45, 0.89).
				Vector2 NormedJump = (((JumpDir / NumTouches).normalized + 2.0f * Vector2.up).normalized);
				// Dividing by the fixed step makes each step's impulse 80 along the jump whatever
				// the step length; at 0.02 s the force is 4000 per bubble.
				Vector2 JumpForce = 80.0f * NormedJump /Time.fixedDeltaTime;
				// apply force
				foreach(Bubble B in Bubbles) {
					if (B.Ripped) {
						continue;
					}
					// Zeroing the velocity along the jump direction first means a falling body
					// does not cancel the jump.
					Rigidbody2D RB = B.GO.GetComponent<Rigidbody2D> ();
					// damp velocity along jump direction
					RB.velocity -= Vector2.Dot (RB.velocity, NormedJump) * NormedJump;
					RB.AddForce (JumpForce);
				}
				RemainingJumpCooldown = JumpCooldown;

			}
		}
		// A press that arrives during the cooldown or while nothing touches terrain is dropped,
		// not kept for later.
		WantsToJump = false;

		//compute convex hull -> concave using lift method, triangluate, done
		List<Vector2> Positions = new List<Vector2> ();
		foreach (Bubble B in Bubbles) {
			Positions.Add (B.Position);
		}
		// Hull indexes Bubbles in the order of Positions; 0.8 is passed to the concave step.
		Hull = Util.MakeHullConcave (Positions, Util.ConvexHull (Positions), 0.8f);

		// Outline or triangulation failures are logged and swallowed, so the step and later steps
		// still run.
		try {
			List<Vector2> Outline = new List<Vector2> ();
			foreach (int I in Hull) {
				Outline.Add (Bubbles [I].Position);
			}
			Outline = Util.BlowUp (Outline, BlowUpAmount);
			Util.Triangulator.Triangulate (Outline, bubbleMesh, this.gameObject.transform.position);
		}
		catch (System.Exception) {
			Debug.Log ("SUP");
		}
	}

	private void AddSpringJoint(int A, int B) {
		// While Freeze is held no springs are added, which leaves the joints from before the press
		// in place.
		if (Input.GetButton ("Freeze")) {
			return;
		}
		SpringJoint2D J = Bubbles[A].GO.AddComponent<SpringJoint2D>();
		J.connectedBody = Bubbles [B].GO.GetComponent<Rigidbody2D> ();
		// Fixed rest length equal to the ring spacing with no damping, so pairs nearer or farther
		// than 0.4 are pushed or pulled back.
		J.autoConfigureDistance = false;
		J.distance = BubbleDistance;
		J.frequency = JointFrequency;
		J.dampingRatio = 0.0f;
		J.enabled = true;
		Joints.Add (new Joint { J = J, A = A, B = B });
	}


	/// <summary>
	/// If every bubble is ripped, the position is left unchanged.
	/// </summary>
	private void UpdatePosition() {
		Vector2 Agg = Vector2.zero;
		int Count = 0;
		foreach(Bubble B in Bubbles) {
			if (B.Ripped) {
				continue;
			}
			Agg += B.Position;
			++Count;
		}
		if (Count == 0) {
			return;
		}
		this.transform.position = Agg/Count;
	}
			
	/// <summary>
	/// Records whether fixed joints are currently in place; it is compared with the button each
	/// step so that work happens only on a change.
	/// </summary>
	private bool frozenState;
	private List<FixedJoint2D> frozenJoints = new List<FixedJoint2D> ();

	private void handleFreeze(bool frozen) {
		if (frozen != frozenState) {
			frozenState = frozen;
			if (frozen) {
				// Marks pairs already joined so each adjacent pair gets at most one fixed joint. A
				// ripped bubble ends its own row, but it can still be joined from an unripped
				// neighbour's row.
				bool[,] OffLimits = new bool[Bubbles.Count, Bubbles.Count];
				for (int I = 0; I < Bubbles.Count; I++) {
					for (int J = 0; J < Bubbles.Count; J++) {
						if (I == J) {
							continue;
						}
						if (Bubbles [I].Ripped) {
							break;
						}
						if (!(AdjMatrix [I, J] || AdjMatrix [J, I])) {
							continue;
						}
						if (OffLimits [I, J] || OffLimits [J, I]) {
							continue;
						}
						OffLimits [I, J] = true;
						// create joint
						FixedJoint2D FJ = Bubbles [I].GO.AddComponent<FixedJoint2D> ();
						FJ.frequency = 1000000.0f;
						FJ.dampingRatio = 1.0f;
						FJ.connectedBody = Bubbles [J].GO.GetComponent<Rigidbody2D> ();
						// The break force lets a joint give way under load; the branch further
						// down detects the broken joint.
						FJ.breakForce = 50000;
						frozenJoints.Add (FJ);
					}
				}
			} else {
				for (int I = 0; I < frozenJoints.Count; I++) {
					Destroy (frozenJoints [I]);
				}
				frozenJoints.Clear ();
			}
		} else {
			if (frozen) {
				for (int I = 0; I < frozenJoints.Count; I++) {
					// A destroyed Unity component compares equal to null. Finding one removes all
					// fixed joints and clears frozenState, so the next step with Freeze still held
					// rebuilds them from the current adjacency.
					if (!frozenJoints [I]) {
						// joint removed (bubble ripped)
						for (int J = 0; J < frozenJoints.Count; J++) {
							Destroy (frozenJoints [J]);
						}
						frozenJoints.Clear ();
						frozenState = false;
						return;
					}
				}
			}
		}
	}
}
