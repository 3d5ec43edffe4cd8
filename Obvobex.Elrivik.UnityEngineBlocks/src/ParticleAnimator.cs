/*
 * Exposes members of UnityEngine.ParticleAnimator as standalone visual logic blocks, one class per
 * property read, property write or method call. Every block follows the same flow.
 * OnInitializeDefaultData registers the Exit and Error output triggers. The [EntryTrigger] method
 * In then casts the ParticleAnimatorIn value and routes a null or wrongly typed input to Error
 * with a message. Otherwise it copies the member into an output Variable, or writes an input
 * Variable into the member, and fires the argument-less trigger. The classes share no state; each
 * touches only its own Variable fields during one call to In.
 */
using Obvobex.Elrivik.Runtime;
using System;


namespace Obvobex.Elrivik.UnityEngineBlocks {
	/// <summary>
	/// The first argument matches the wrapped member name and the second is the category path
	/// shared by every block here. ParentName groups this block with the other read blocks, while
	/// setters use the Set parent and the method wrapper uses Do.
	/// </summary>
	[VisualLogicBlock("guiText", "UnityEngine/ParticleAnimator", ParentName = "[Inherited] ParticleAnimator Get")]
	[VisualLogicBlockDescription("Return guiText (GUIText) property of ParticleAnimator")]
	[Obsolete]
	public class ParticleAnimatorguiTextGet : LogicBlock {

		//Input
		public Variable ParticleAnimatorIn;

		//Output
		[Parameter(VariableType.Out, typeof(UnityEngine.GUIText), Name = "guiText")] 
		public Variable guitextOut;

		/// <summary>
		/// Written only on the failure path; a successful run of In leaves it untouched, so it
		/// keeps whatever text an earlier failed run stored.
		/// </summary>
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;


		public override void OnInitializeDefaultData() {
			// Both names are registered here. In fires Error by name when the input is missing and
			// calls ActivateTrigger with no name on success.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In () {
			// The as cast yields null both when the input holds null and when it holds an object
			// of another type, so both cases take the Error path below instead of throwing.
			var ParticleAnimatorObject = ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator;
			// The static type is a UnityEngine.Object subclass, so != uses Unity's overloaded
			// equality, and an animator that has been destroyed also counts as null here.
			var isNotNull = ParticleAnimatorObject != null;
			if (!isNotNull) {
				// The message is stored before the trigger fires, so it is already in place for
				// whatever is wired to Error.
				errorMessage.Value = "ParticleAnimator is NULL";
				ActivateTrigger("Error");
				return;
			}
			// This branch is always taken, because the guard above returns whenever isNotNull is
			// false.
			if (isNotNull) {
						// Only the animator is null-checked, not the value read, so whatever the
						// property returns, null included, goes out on the success path.
						guitextOut.Value = ParticleAnimatorObject.guiText;
						// The output is assigned before the trigger, so anything started by it
						// reads the fresh value rather than a result left from an earlier run.
						ActivateTrigger();
						return;
			}
		}
	}
	
	/// <summary>
	/// Same shape as the guiText block above; only the wrapped property and the declared output
	/// type differ.
	/// </summary>
	[VisualLogicBlock("networkView", "UnityEngine/ParticleAnimator", ParentName = "[Inherited] ParticleAnimator Get")]
	[VisualLogicBlockDescription("Return networkView (NetworkView) property of ParticleAnimator")]
	[Obsolete]
	public class ParticleAnimatornetworkViewGet : LogicBlock {

		//Input
		public Variable ParticleAnimatorIn;

		//Output
		[Parameter(VariableType.Out, typeof(UnityEngine.NetworkView), Name = "networkView")] 
		public Variable networkviewOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;


		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In () {
			var ParticleAnimatorObject = ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator;
			var isNotNull = ParticleAnimatorObject != null;
			if (!isNotNull) {
				errorMessage.Value = "ParticleAnimator is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull) {
						// As with every getter here, the value is stored exactly as the property
						// returns it, with no conversion or check.
						networkviewOut.Value = ParticleAnimatorObject.networkView;
						ActivateTrigger();
						return;
			}
		}
	}
	
	/// <summary>
	/// Identical flow to the blocks above, reading guiTexture instead.
	/// </summary>
	[VisualLogicBlock("guiTexture", "UnityEngine/ParticleAnimator", ParentName = "[Inherited] ParticleAnimator Get")]
	[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of ParticleAnimator")]
	[Obsolete]
	public class ParticleAnimatorguiTextureGet : LogicBlock {

		//Input
		public Variable ParticleAnimatorIn;

		//Output
		[Parameter(VariableType.Out, typeof(UnityEngine.GUITexture), Name = "guiTexture")] 
		public Variable guitextureOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;


		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In () {
			var ParticleAnimatorObject = ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator;
			var isNotNull = ParticleAnimatorObject != null;
			if (!isNotNull) {
				errorMessage.Value = "ParticleAnimator is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull) {
						guitextureOut.Value = ParticleAnimatorObject.guiTexture;
						ActivateTrigger();
						return;
			}
		}
	}
	
	/// <summary>
	/// Identical flow again; the output Parameter declares UnityEngine.Collider as the type.
	/// </summary>
	[VisualLogicBlock("collider", "UnityEngine/ParticleAnimator", ParentName = "[Inherited] ParticleAnimator Get")]
	[VisualLogicBlockDescription("Return collider (Collider) property of ParticleAnimator")]
	[Obsolete]
	public class ParticleAnimatorcolliderGet : LogicBlock {

		//Input
		public Variable ParticleAnimatorIn;

		//Output
		[Parameter(VariableType.Out, typeof(UnityEngine.Collider), Name = "collider")] 
		public Variable colliderOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;


		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In () {
			var ParticleAnimatorObject = ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator;
			var isNotNull = ParticleAnimatorObject != null;
			if (!isNotNull) {
				errorMessage.Value = "ParticleAnimator is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull) {
						colliderOut.Value = ParticleAnimatorObject.collider;
						ActivateTrigger();
						return;
			}
		}
	}
	
	/// <summary>
	/// Unlike most blocks in this file, this class carries no [Obsolete] attribute, but its In
	/// logic is the same as the others.
	/// </summary>
	[VisualLogicBlock("collider2D", "UnityEngine/ParticleAnimator", ParentName = "[Inherited] ParticleAnimator Get")]
	[VisualLogicBlockDescription("Return collider2D (Collider2D) property of ParticleAnimator")]
	public class ParticleAnimatorcollider2DGet : LogicBlock {

		//Input
		public Variable ParticleAnimatorIn;

		//Output
		[Parameter(VariableType.Out, typeof(UnityEngine.Collider2D), Name = "collider2D")] 
		public Variable collider2dOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;


		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In () {
			var ParticleAnimatorObject = ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator;
			var isNotNull = ParticleAnimatorObject != null;
			if (!isNotNull) {
				errorMessage.Value = "ParticleAnimator is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull) {
						// The Parameter attribute on collider2dOut types the output as
						// UnityEngine.Collider2D; no cast is applied when storing it.
						collider2dOut.Value = ParticleAnimatorObject.collider2D;
						ActivateTrigger();
						return;
			}
		}
	}
	
	[VisualLogicBlock("hingeJoint", "UnityEngine/ParticleAnimator", ParentName = "[Inherited] ParticleAnimator Get")]
	[VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of ParticleAnimator")]
	[Obsolete]
	public class ParticleAnimatorhingeJointGet : LogicBlock {

		//Input
		public Variable ParticleAnimatorIn;

		//Output
		[Parameter(VariableType.Out, typeof(UnityEngine.HingeJoint), Name = "hingeJoint")] 
		public Variable hingejointOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;


		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In () {
			var ParticleAnimatorObject = ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator;
			var isNotNull = ParticleAnimatorObject != null;
			if (!isNotNull) {
				errorMessage.Value = "ParticleAnimator is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull) {
						// A missing joint is not treated as an error; only a missing animator
						// reaches the Error trigger.
						hingejointOut.Value = ParticleAnimatorObject.hingeJoint;
						ActivateTrigger();
						return;
			}
		}
	}
	
	[VisualLogicBlock("particleEmitter", "UnityEngine/ParticleAnimator", ParentName = "[Inherited] ParticleAnimator Get")]
	[VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of ParticleAnimator")]
	[Obsolete]
	public class ParticleAnimatorparticleEmitterGet : LogicBlock {

		//Input
		public Variable ParticleAnimatorIn;

		//Output
		[Parameter(VariableType.Out, typeof(UnityEngine.ParticleEmitter), Name = "particleEmitter")] 
		public Variable particleemitterOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;


		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In () {
			var ParticleAnimatorObject = ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator;
			var isNotNull = ParticleAnimatorObject != null;
			if (!isNotNull) {
				errorMessage.Value = "ParticleAnimator is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull) {
						// Stored unchanged, following the same rule as the other getters.
						particleemitterOut.Value = ParticleAnimatorObject.particleEmitter;
						ActivateTrigger();
						return;
			}
		}
	}
	
	/// <summary>
	/// Like the collider2D block, this class has no [Obsolete] attribute; the flow is otherwise
	/// unchanged.
	/// </summary>
	[VisualLogicBlock("particleSystem", "UnityEngine/ParticleAnimator", ParentName = "[Inherited] ParticleAnimator Get")]
	[VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of ParticleAnimator")]
	public class ParticleAnimatorparticleSystemGet : LogicBlock {

		//Input
		public Variable ParticleAnimatorIn;

		//Output
		[Parameter(VariableType.Out, typeof(UnityEngine.ParticleSystem), Name = "particleSystem")] 
		public Variable particlesystemOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;


		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In () {
			var ParticleAnimatorObject = ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator;
			var isNotNull = ParticleAnimatorObject != null;
			if (!isNotNull) {
				errorMessage.Value = "ParticleAnimator is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull) {
						particlesystemOut.Value = ParticleAnimatorObject.particleSystem;
						ActivateTrigger();
						return;
			}
		}
	}
	
	[VisualLogicBlock("gameObject", "UnityEngine/ParticleAnimator", ParentName = "[Inherited] ParticleAnimator Get")]
	[VisualLogicBlockDescription("Return gameObject (GameObject) property of ParticleAnimator")]
	[Obsolete]
	public class ParticleAnimatorgameObjectGet : LogicBlock {

		//Input
		public Variable ParticleAnimatorIn;

		//Output
		[Parameter(VariableType.Out, typeof(UnityEngine.GameObject), Name = "gameObject")] 
		public Variable gameobjectOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;


		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In () {
			var ParticleAnimatorObject = ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator;
			var isNotNull = ParticleAnimatorObject != null;
			if (!isNotNull) {
				errorMessage.Value = "ParticleAnimator is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull) {
						// GameObject is a reference type, so the output holds the same object the
						// animator belongs to, not a copy.
						gameobjectOut.Value = ParticleAnimatorObject.gameObject;
						ActivateTrigger();
						return;
			}
		}
	}
	
	/// <summary>
	/// String-valued getter; the result is stored as a plain string in tagOut.
	/// </summary>
	[VisualLogicBlock("tag", "UnityEngine/ParticleAnimator", ParentName = "[Inherited] ParticleAnimator Get")]
	[VisualLogicBlockDescription("Return tag (String) property of ParticleAnimator")]
	[Obsolete]
	public class ParticleAnimatortagGet : LogicBlock {

		//Input
		public Variable ParticleAnimatorIn;

		//Output
		[Parameter(VariableType.Out, typeof(System.String), Name = "tag")] 
		public Variable tagOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;


		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In () {
			var ParticleAnimatorObject = ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator;
			var isNotNull = ParticleAnimatorObject != null;
			if (!isNotNull) {
				errorMessage.Value = "ParticleAnimator is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull) {
						tagOut.Value = ParticleAnimatorObject.tag;
						ActivateTrigger();
						return;
			}
		}
	}
	
	/// <summary>
	/// Setter blocks take the new value through an input Variable and pass the same animator on
	/// through ParticleAnimatorOut, so later blocks can keep working on it without re-reading the
	/// original input.
	/// </summary>
	[VisualLogicBlock("tag", "UnityEngine/ParticleAnimator", ParentName = "[Inherited] ParticleAnimator Set")]
	[VisualLogicBlockDescription("Sets tag (String) property of ParticleAnimator")]
	[Obsolete]
	public class ParticleAnimatortagSet : LogicBlock {

		//Input
		public Variable ParticleAnimatorIn;
		/// <summary>
		/// Read in In with an explicit string cast. A null value passes through as null, while a
		/// value of any other type throws InvalidCastException, and then neither trigger fires.
		/// </summary>
		[Parameter(VariableType.In, typeof(System.String), Name = "tag")] 
		public Variable tagIn;

		//Output
		public Variable ParticleAnimatorOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;


		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In () {
			var ParticleAnimatorObject = ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator;
			var isNotNull = ParticleAnimatorObject != null;
			if (!isNotNull) {
				errorMessage.Value = "ParticleAnimator is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull) {
						// The write comes before the instance is forwarded, so on success
						// ParticleAnimatorOut refers to an animator that already carries the new
						// tag.
						ParticleAnimatorObject.tag = (System.String) tagIn.Value;
						// Forwards the same reference that was read from ParticleAnimatorIn; no
						// new object is created.
						ParticleAnimatorOut.Value = ParticleAnimatorObject;
						ActivateTrigger();
						return;
			}
		}
	}
	
	/// <summary>
	/// Same read flow as the tag getter, with the result typed as System.String.
	/// </summary>
	[VisualLogicBlock("name", "UnityEngine/ParticleAnimator", ParentName = "[Inherited] ParticleAnimator Get")]
	[VisualLogicBlockDescription("Return name (String) property of ParticleAnimator")]
	[Obsolete]
	public class ParticleAnimatornameGet : LogicBlock {

		//Input
		public Variable ParticleAnimatorIn;

		//Output
		[Parameter(VariableType.Out, typeof(System.String), Name = "name")] 
		public Variable nameOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;


		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In () {
			var ParticleAnimatorObject = ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator;
			var isNotNull = ParticleAnimatorObject != null;
			if (!isNotNull) {
				errorMessage.Value = "ParticleAnimator is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull) {
						nameOut.Value = ParticleAnimatorObject.name;
						ActivateTrigger();
						return;
			}
		}
	}
	
	/// <summary>
	/// Mirrors the tag setter: cast, write, forward the instance, then fire the success trigger.
	/// </summary>
	[VisualLogicBlock("name", "UnityEngine/ParticleAnimator", ParentName = "[Inherited] ParticleAnimator Set")]
	[VisualLogicBlockDescription("Sets name (String) property of ParticleAnimator")]
	[Obsolete]
	public class ParticleAnimatornameSet : LogicBlock {

		//Input
		public Variable ParticleAnimatorIn;
		[Parameter(VariableType.In, typeof(System.String), Name = "name")] 
		public Variable nameIn;

		//Output
		public Variable ParticleAnimatorOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;


		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In () {
			var ParticleAnimatorObject = ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator;
			var isNotNull = ParticleAnimatorObject != null;
			if (!isNotNull) {
				errorMessage.Value = "ParticleAnimator is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull) {
						// The cast rules match the tag setter. Null is written as null, and a
						// non-string value throws before ParticleAnimatorOut is set or any trigger
						// fires.
						ParticleAnimatorObject.name = (System.String) nameIn.Value;
						ParticleAnimatorOut.Value = ParticleAnimatorObject;
						ActivateTrigger();
						return;
			}
		}
	}
	
	[VisualLogicBlock("hideFlags", "UnityEngine/ParticleAnimator", ParentName = "[Inherited] ParticleAnimator Get")]
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of ParticleAnimator")]
	[Obsolete]
	public class ParticleAnimatorhideFlagsGet : LogicBlock {

		//Input
		public Variable ParticleAnimatorIn;

		//Output
		[Parameter(VariableType.Out, typeof(UnityEngine.HideFlags), Name = "hideFlags")] 
		public Variable hideflagsOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;


		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In () {
			var ParticleAnimatorObject = ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator;
			var isNotNull = ParticleAnimatorObject != null;
			if (!isNotNull) {
				errorMessage.Value = "ParticleAnimator is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull) {
						// HideFlags is an enum, so the value is boxed when stored in the Variable.
						hideflagsOut.Value = ParticleAnimatorObject.hideFlags;
						ActivateTrigger();
						return;
			}
		}
	}
	
	[VisualLogicBlock("hideFlags", "UnityEngine/ParticleAnimator", ParentName = "[Inherited] ParticleAnimator Set")]
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of ParticleAnimator")]
	[Obsolete]
	public class ParticleAnimatorhideFlagsSet : LogicBlock {

		//Input
		public Variable ParticleAnimatorIn;
		/// <summary>
		/// Read in In with an unboxing cast to UnityEngine.HideFlags. Unlike the string setters, a
		/// null value here throws instead of being written.
		/// </summary>
		[Parameter(VariableType.In, typeof(UnityEngine.HideFlags), Name = "hideFlags")] 
		public Variable hideFlagsIn;

		//Output
		public Variable ParticleAnimatorOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;


		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In () {
			var ParticleAnimatorObject = ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator;
			var isNotNull = ParticleAnimatorObject != null;
			if (!isNotNull) {
				errorMessage.Value = "ParticleAnimator is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull) {
						// Assigns the whole flag set and replaces the previous value rather than
						// merging with it. To add one flag, combine it with the value from the
						// hideFlags Get block before passing it in.
						ParticleAnimatorObject.hideFlags = (UnityEngine.HideFlags) hideFlagsIn.Value;
						// Forwarded only after the assignment succeeds, so a failed cast leaves
						// ParticleAnimatorOut holding whatever it had before.
						ParticleAnimatorOut.Value = ParticleAnimatorObject;
						ActivateTrigger();
						return;
			}
		}
	}
	
	/// <summary>
	/// Wraps a method call rather than a property. It takes a Type input and produces both the
	/// found component and the Type it was given.
	/// </summary>
	[VisualLogicBlock("GetComponent", "UnityEngine/ParticleAnimator", ParentName = "[Inherited] ParticleAnimator Do")]
	[VisualLogicBlockDescription("ParticleAnimator.GetComponent()\r\n\r\nInput parameters:\r\n - ParticleAnimator Instance (ParticleAnimator)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")]
	[Obsolete]
	public class ParticleAnimatorGetComponentDo : LogicBlock {

		//Input
		public Variable ParticleAnimatorIn;

		/// <summary>
		/// Declared among the inputs but marked VariableType.Out, so it is an output like
		/// errorMessage in the other blocks.
		/// </summary>
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		/// <summary>
		/// Must hold a System.Type; the explicit cast in In throws InvalidCastException for any
		/// other object.
		/// </summary>
		[Parameter(VariableType.In, typeof(System.Type), Name = "type")] 
		public Variable typeIn;

		//Output
		[Parameter(VariableType.Out, typeof(System.Type), Name = "type")] 
		public Variable typeOut;
		/// <summary>
		/// Declared as UnityEngine.Component, so blocks that need a specific component type must
		/// cast the value themselves.
		/// </summary>
		[Parameter(VariableType.Out, typeof(UnityEngine.Component), Name = "result")] 
		public Variable result;


		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In () {
			var ParticleAnimatorObject = ParticleAnimatorIn.Value as UnityEngine.ParticleAnimator;
			// Compares directly instead of through a stored flag. Unity's overloaded equality
			// still applies, so a destroyed animator takes this branch too.
			if (ParticleAnimatorObject == null) {
				errorMessage.Value = "ParticleAnimator Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// GetComponent searches the game object the animator is attached to. Its result goes
			// out on the success path even when it is null because no component of that type
			// exists.
			result.Value = ParticleAnimatorObject.GetComponent((System.Type) typeIn.Value);
			// Echoes the requested type unchanged, so a block that passed in, for example,
			// typeof(Rigidbody) gets the same Type back next to the component found.
			typeOut.Value = typeIn.Value;
			// Fires only after both result and typeOut are assigned, so downstream blocks see a
			// consistent pair.
			ActivateTrigger();
		}
	}
	

}
