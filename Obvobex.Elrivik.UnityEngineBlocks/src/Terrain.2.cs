/*
 * Wraps Unity MonoBehaviour methods inherited by Terrain (invoke queries and cancellation,
 * coroutine start and stop, component lookup) as visual logic blocks, one class per method
 * overload. Each class registers its named output triggers in OnInitializeDefaultData. When the In
 * entry trigger fires, it reads a Terrain and any arguments from its Variable fields, makes the
 * single Unity call, copies each input argument to its matching output Variable and then activates
 * a trigger. Most blocks test the Terrain with an as-cast and send a null or non-Terrain input to
 * Error with a message. The two IsInvoking blocks cast directly instead and branch on the boolean
 * result.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {

	/// <summary>
	/// Reports whether any Invoke call is still pending on this Terrain behaviour, without
	/// filtering by method name. The attributes give the palette name, the category path and the
	/// help text shown for the block.
	/// </summary>
	[VisualLogicBlock("IsInvoking", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Do"), VisualLogicBlockDescription("Terrain.IsInvoking()\r\n\r\nInput parameters:\r\n - Terrain Instance (Terrain)\r\n\r\nOutput parameters:\r\n - result (Boolean)\r\n")]
	public class TerrainIsInvokingDo1 : LogicBlock {
		/// <summary>
		/// Holds the Terrain the call is made on; In casts it directly, so it must hold a Terrain
		/// when the block fires.
		/// </summary>
		public Variable TerrainIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// Holds the boxed bool returned by IsInvoking; In reads it back to choose the branch.
		/// </summary>
		[Parameter(VariableType.Out, typeof(bool), Name = "result")]
		public Variable result;

		/// <summary>
		/// Registers the two branch triggers TRUE and FALSE; In activates FALSE by name when the
		/// result is false.
		/// </summary>
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In() {
			// This is a direct cast rather than an as-cast, so a value of another type throws
			// InvalidCastException here instead of being sent to an error path.
			Terrain terrain = (Terrain) this.TerrainIn.Value;
			this.result.Value = terrain.IsInvoking();
			// The stored result is unboxed back to bool to pick the branch. With one pending
			// Invoke the result is true and the no-argument ActivateTrigger runs; with none,
			// execution falls through to FALSE.
			if (((bool) this.result.Value)) {
				this.ActivateTrigger();
				return;
			}
			this.ActivateTrigger("FALSE");
		}
	}

	/// <summary>
	/// Cancels pending Invoke calls for the named method on this Terrain behaviour and passes the
	/// name through to the methodName output.
	/// </summary>
	[VisualLogicBlock("CancelInvoke", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Do"), VisualLogicBlockDescription("Terrain.CancelInvoke()\r\n\r\nInput parameters:\r\n - Terrain Instance (Terrain)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
	public class TerrainCancelInvokeDo1 : LogicBlock {
		public Variable TerrainIn;
		/// <summary>
		/// Set only on the null-Terrain path, before Error fires.
		/// </summary>
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		/// <summary>
		/// Receives the Terrain instance after a successful call, so the same object can continue
		/// through the graph.
		/// </summary>
		public Variable result;

		/// <summary>
		/// Registers Exit and Error; In activates Error by name and uses the no-argument
		/// ActivateTrigger on success.
		/// </summary>
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			// The as-cast yields null both for a missing value and for a value of another type, so
			// either case takes the Error path below without calling Unity.
			Terrain terrain = TerrainIn.Value as Terrain;
			if (terrain == null) {
				// The message is written before the trigger fires, so blocks wired to Error can
				// read it; the early return leaves the success outputs untouched.
				this.errorMessage.Value = "Terrain Instance is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			terrain.CancelInvoke((string) this.methodNameIn.Value);
			// Echoes the input name after the call, so a downstream block can reuse the same name
			// without its own connection to the source.
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.result.Value = terrain;
			base.ActivateTrigger();
		}
	}

	/// <summary>
	/// Overload that limits the IsInvoking check to Invoke calls queued for one method name.
	/// </summary>
	[VisualLogicBlock("IsInvoking", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Do"), VisualLogicBlockDescription("Terrain.IsInvoking()\r\n\r\nInput parameters:\r\n - Terrain Instance (Terrain)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - result (Boolean)\r\n")]
	public class TerrainIsInvokingDo : LogicBlock {
		public Variable TerrainIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Out, typeof(bool), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In() {
			Terrain terrain = (Terrain) this.TerrainIn.Value;
			// The Value is cast to string, so the methodName input must carry a string or null.
			this.result.Value = terrain.IsInvoking((string) this.methodNameIn.Value);
			// The name is echoed before branching, so it is set on both the TRUE and FALSE paths.
			this.methodNameOut.Value = this.methodNameIn.Value;
			if (((bool) this.result.Value)) {
				this.ActivateTrigger();
				return;
			}
			this.ActivateTrigger("FALSE");
		}
	}

	/// <summary>
	/// Stops every coroutine running on this Terrain behaviour. It takes no arguments, so apart
	/// from result the block writes only the error message.
	/// </summary>
	[VisualLogicBlock("StopAllCoroutines", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Do"), VisualLogicBlockDescription("Terrain.StopAllCoroutines()\r\n\r\nInput parameters:\r\n - Terrain Instance (Terrain)\r\n\r\n")]
	public class TerrainStopAllCoroutinesDo : LogicBlock {
		public Variable TerrainIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable result;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			Terrain terrain = TerrainIn.Value as Terrain;
			if (terrain == null) {
				this.errorMessage.Value = "Terrain Instance is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			terrain.StopAllCoroutines();
			this.result.Value = terrain;
			base.ActivateTrigger();
		}
	}

	/// <summary>
	/// Starts a coroutine from an IEnumerator supplied by the graph and stores the returned
	/// Coroutine handle, which the Coroutine-based StopCoroutine block further down accepts.
	/// </summary>
	[VisualLogicBlock("StartCoroutine", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Do"), VisualLogicBlockDescription("Terrain.StartCoroutine()\r\n\r\nInput parameters:\r\n - Terrain Instance (Terrain)\r\n - routine (IEnumerator)\r\n\r\nOutput parameters:\r\n - routine (IEnumerator)\r\n - result (Coroutine)\r\n")]
	public class TerrainStartCoroutineDo : LogicBlock {
		public Variable TerrainIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable routineIn;
		public Variable routineOut;
		public Variable result;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			Terrain terrain = TerrainIn.Value as Terrain;
			if (terrain == null) {
				this.errorMessage.Value = "Terrain Instance is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			// Unity runs the routine up to its first yield inside this call, so any code before
			// that yield has already executed by the time the outputs are set.
			this.result.Value = terrain.StartCoroutine((System.Collections.IEnumerator) this.routineIn.Value);
			this.routineOut.Value = this.routineIn.Value;
			base.ActivateTrigger();
		}
	}

	/// <summary>
	/// Stops coroutines that were started by method name on this Terrain behaviour; a coroutine
	/// started from an IEnumerator is stopped through the IEnumerator overload block instead.
	/// </summary>
	[VisualLogicBlock("StopCoroutine", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Do"), VisualLogicBlockDescription("Terrain.StopCoroutine()\r\n\r\nInput parameters:\r\n - Terrain Instance (Terrain)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
	public class TerrainStopCoroutineDo : LogicBlock {
		public Variable TerrainIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		public Variable result;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			Terrain terrain = TerrainIn.Value as Terrain;
			if (terrain == null) {
				this.errorMessage.Value = "Terrain Instance is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			// The name must match the string that was used to start the coroutine, for example one
			// started by the name-only StartCoroutine block below.
			terrain.StopCoroutine((string) this.methodNameIn.Value);
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.result.Value = terrain;
			base.ActivateTrigger();
		}
	}

	/// <summary>
	/// Starts a coroutine by method name with one argument; Unity looks the method up by name on
	/// this behaviour and passes value to it.
	/// </summary>
	[VisualLogicBlock("StartCoroutine", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Do"), VisualLogicBlockDescription("Terrain.StartCoroutine()\r\n\r\nInput parameters:\r\n - Terrain Instance (Terrain)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - result (Coroutine)\r\n")]
	public class TerrainStartCoroutineDo1 : LogicBlock {
		public Variable TerrainIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.In, typeof(object), Name = "value")]
		public Variable valueIn;
		[Parameter(VariableType.Out, typeof(object), Name = "value")]
		public Variable valueOut;
		public Variable result;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			Terrain terrain = TerrainIn.Value as Terrain;
			if (terrain == null) {
				this.errorMessage.Value = "Terrain Instance is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			// valueIn.Value is passed uncast as object, so a value of any type reaches Unity. Both
			// inputs are echoed only after the call returns.
			this.result.Value = terrain.StartCoroutine((string) this.methodNameIn.Value, this.valueIn.Value);
			this.methodNameOut.Value = this.methodNameIn.Value;
			this.valueOut.Value = this.valueIn.Value;
			base.ActivateTrigger();
		}
	}

	/// <summary>
	/// Stops one coroutine, identified by the same IEnumerator instance it was started with.
	/// </summary>
	[VisualLogicBlock("StopCoroutine", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Do"), VisualLogicBlockDescription("Terrain.StopCoroutine()\r\n\r\nInput parameters:\r\n - Terrain Instance (Terrain)\r\n - routine (IEnumerator)\r\n\r\nOutput parameters:\r\n - routine (IEnumerator)\r\n")]
	public class TerrainStopCoroutineDo1 : LogicBlock {
		public Variable TerrainIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable routineIn;
		public Variable routineOut;
		public Variable result;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			Terrain terrain = TerrainIn.Value as Terrain;
			if (terrain == null) {
				this.errorMessage.Value = "Terrain Instance is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			// Passing a new IEnumerator from the same method would not match; the instance must be
			// the one given to StartCoroutine.
			terrain.StopCoroutine((System.Collections.IEnumerator) this.routineIn.Value);
			this.routineOut.Value = this.routineIn.Value;
			this.result.Value = terrain;
			base.ActivateTrigger();
		}
	}

	/// <summary>
	/// Name-only StartCoroutine overload; the name-based StopCoroutine block above stops what it
	/// starts.
	/// </summary>
	[VisualLogicBlock("StartCoroutine", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Do"), VisualLogicBlockDescription("Terrain.StartCoroutine()\r\n\r\nInput parameters:\r\n - Terrain Instance (Terrain)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - result (Coroutine)\r\n")]
	public class TerrainStartCoroutineDo2 : LogicBlock {
		public Variable TerrainIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;
		public Variable result;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			Terrain terrain = TerrainIn.Value as Terrain;
			if (terrain == null) {
				this.errorMessage.Value = "Terrain Instance is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			this.result.Value = terrain.StartCoroutine((string) this.methodNameIn.Value);
			this.methodNameOut.Value = this.methodNameIn.Value;
			base.ActivateTrigger();
		}
	}

	/// <summary>
	/// Stops a coroutine by the Coroutine handle that a StartCoroutine block stored in its result
	/// output.
	/// </summary>
	[VisualLogicBlock("StopCoroutine", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Do"), VisualLogicBlockDescription("Terrain.StopCoroutine()\r\n\r\nInput parameters:\r\n - Terrain Instance (Terrain)\r\n - routine (Coroutine)\r\n\r\nOutput parameters:\r\n - routine (Coroutine)\r\n")]
	public class TerrainStopCoroutineDo2 : LogicBlock {
		public Variable TerrainIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable routineIn;
		public Variable routineOut;
		public Variable result;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			Terrain terrain = TerrainIn.Value as Terrain;
			if (terrain == null) {
				this.errorMessage.Value = "Terrain Instance is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			// The cast requires a Coroutine or null; an IEnumerator wired here throws
			// InvalidCastException, because that case belongs to the IEnumerator overload block.
			terrain.StopCoroutine((UnityEngine.Coroutine) this.routineIn.Value);
			this.routineOut.Value = this.routineIn.Value;
			this.result.Value = terrain;
			base.ActivateTrigger();
		}
	}

	/// <summary>
	/// Follows the same flow as the IEnumerator StartCoroutine block but calls Unity's
	/// StartCoroutine_Auto entry point, storing its Coroutine handle the same way.
	/// </summary>
	[VisualLogicBlock("StartCoroutine_Auto", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Do"), VisualLogicBlockDescription("Terrain.StartCoroutine_Auto()\r\n\r\nInput parameters:\r\n - Terrain Instance (Terrain)\r\n - routine (IEnumerator)\r\n\r\nOutput parameters:\r\n - routine (IEnumerator)\r\n - result (Coroutine)\r\n")]
	public class TerrainStartCoroutine_AutoDo : LogicBlock {
		public Variable TerrainIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable routineIn;
		public Variable routineOut;
		public Variable result;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			Terrain terrain = TerrainIn.Value as Terrain;
			if (terrain == null) {
				this.errorMessage.Value = "Terrain Instance is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			this.result.Value = terrain.StartCoroutine_Auto((System.Collections.IEnumerator) this.routineIn.Value);
			this.routineOut.Value = this.routineIn.Value;
			base.ActivateTrigger();
		}
	}

	/// <summary>
	/// Looks up the first component of the given System.Type on the Terrain's GameObject. The
	/// System.Obsolete attribute makes the compiler warn wherever this class is referenced.
	/// </summary>
	[System.Obsolete, VisualLogicBlock("GetComponent", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Do"), VisualLogicBlockDescription("Terrain.GetComponent()\r\n\r\nInput parameters:\r\n - Terrain Instance (Terrain)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")]
	public class TerrainGetComponentDo : LogicBlock {
		public Variable TerrainIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(System.Type), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.Out, typeof(System.Type), Name = "type")]
		public Variable typeOut;
		[Parameter(VariableType.Out, typeof(Component), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			Terrain terrain = TerrainIn.Value as Terrain;
			if (terrain == null) {
				this.errorMessage.Value = "Terrain Instance is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			// Unity returns null when no such component is attached. That null still leaves
			// through the success trigger, because In checks only the Terrain input.
			this.result.Value = terrain.GetComponent((System.Type) this.typeIn.Value);
			this.typeOut.Value = this.typeIn.Value;
			base.ActivateTrigger();
		}
	}

	/// <summary>
	/// Variant that takes the component type as a string name instead of a System.Type; typeIn and
	/// typeOut are declared as string to match.
	/// </summary>
	[System.Obsolete, VisualLogicBlock("GetComponent", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Do"), VisualLogicBlockDescription("Terrain.GetComponent()\r\n\r\nInput parameters:\r\n - Terrain Instance (Terrain)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n")]
	public class TerrainGetComponentDo1 : LogicBlock {
		public Variable TerrainIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(string), Name = "type")]
		public Variable typeIn;
		[Parameter(VariableType.Out, typeof(string), Name = "type")]
		public Variable typeOut;
		[Parameter(VariableType.Out, typeof(Component), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			Terrain terrain = TerrainIn.Value as Terrain;
			if (terrain == null) {
				this.errorMessage.Value = "Terrain Instance is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			// The string is passed as is, so a name that matches no attached component yields a
			// null result on the success path.
			this.result.Value = terrain.GetComponent((string) this.typeIn.Value);
			this.typeOut.Value = this.typeIn.Value;
			base.ActivateTrigger();
		}
	}

	/// <summary>
	/// Searches the Terrain's GameObject and then its children for the first component of type t,
	/// returning null when none matches.
	/// </summary>
	[System.Obsolete, VisualLogicBlock("GetComponentInChildren", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Do"), VisualLogicBlockDescription("Terrain.GetComponentInChildren()\r\n\r\nInput parameters:\r\n - Terrain Instance (Terrain)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
	public class TerrainGetComponentInChildrenDo : LogicBlock {
		public Variable TerrainIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(System.Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Out, typeof(System.Type), Name = "t")]
		public Variable tOut;
		[Parameter(VariableType.Out, typeof(Component), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			Terrain terrain = TerrainIn.Value as Terrain;
			if (terrain == null) {
				this.errorMessage.Value = "Terrain Instance is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			// The Type is echoed to tOut only after the search returns, so a downstream block sees
			// the same Type that produced this result.
			this.result.Value = terrain.GetComponentInChildren((System.Type) this.tIn.Value);
			this.tOut.Value = this.tIn.Value;
			base.ActivateTrigger();
		}
	}

	/// <summary>
	/// Collects every matching component of type t on the GameObject and its children into a
	/// Component array.
	/// </summary>
	[System.Obsolete, VisualLogicBlock("GetComponentsInChildren", "UnityEngine/Terrain", ParentName = "[Inherited] Terrain Do"), VisualLogicBlockDescription("Terrain.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - Terrain Instance (Terrain)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
	public class TerrainGetComponentsInChildrenDo : LogicBlock {
		public Variable TerrainIn;
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(System.Type), Name = "t")]
		public Variable tIn;
		[Parameter(VariableType.Out, typeof(System.Type), Name = "t")]
		public Variable tOut;
		[Parameter(VariableType.Out, typeof(Component[]), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In() {
			Terrain terrain = TerrainIn.Value as Terrain;
			if (terrain == null) {
				this.errorMessage.Value = "Terrain Instance is NULL";
				base.ActivateTrigger("Error");
				return;
			}
			// Unity returns an empty array rather than null when nothing matches, so downstream
			// blocks can read the length without a null check.
			this.result.Value = terrain.GetComponentsInChildren((System.Type) this.tIn.Value);
			this.tOut.Value = this.tIn.Value;
			base.ActivateTrigger();
		}
	}
}
