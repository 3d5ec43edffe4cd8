/*
 * Each class exposes one read of a MonoBehaviour shortcut property (rigidbody, camera, collider,
 * gameObject and others) as a visual logic block. Every block follows the same path.
 * OnInitializeDefaultData registers the "Exit" and "Error" output triggers, and the entry method
 * In casts the MonoBehaviourIn value to MonoBehaviour. A null cast writes a fixed message to
 * errorMessage and fires "Error"; otherwise the property value goes into the block's output
 * variable and ActivateTrigger is called with no name. The blocks share no state: each holds only
 * its own input, output and error Variables.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Block for the rigidbody property. The VisualLogicBlock attribute files it under
	/// "UnityEngine/MonoBehaviour" and groups it with the other getters through ParentName, and
	/// Obsolete makes the compiler warn on direct references to the class.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock ("rigidbody", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Get")]
	[VisualLogicBlockDescription ("Return rigidbody (Rigidbody) property of MonoBehaviour")]
	public class MonoBehaviourrigidbodyGet : LogicBlock
	{
		/// <summary>
		/// Read on every call to In. Because In converts it with `as`, a value of any other type,
		/// such as a Transform, sends the block down the Error route instead of throwing a cast
		/// exception.
		/// </summary>
		public Variable MonoBehaviourIn;
		/// <summary>
		/// Written only on the success path, so after an Error run it still holds whatever an
		/// earlier successful run stored.
		/// </summary>
		[Parameter(VariableType.Output, typeof(Rigidbody),Name = "rigidbody")]
		public Variable rigidbodyOut;
		/// <summary>
		/// Only ever set to one fixed string and never cleared on success, so a later successful
		/// run leaves an old message in place.
		/// </summary>
		[Parameter(VariableType.Output, typeof(string),Name = "Error Message")]
		public Variable errorMessage;
		
		/// <summary>
		/// In fires "Error" by its string name, so the name registered here and the literal used in
		/// In must match character for character.
		/// </summary>
		public override void OnInitializeDefaultData(){
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		/// <summary>
		/// Marks In as the block's entry point; all of the block's work happens in this one call.
		/// </summary>
		[EntryTrigger]
		public void In () {
			// `as` yields null both when the variable holds nothing and when it holds a
			// non-MonoBehaviour, and Unity's overloaded == also treats a destroyed MonoBehaviour
			// as null, so all three cases reach the Error branch.
			MonoBehaviour  mb = MonoBehaviourIn.Value as MonoBehaviour;
			if (mb == null) {
				// The message is stored before the trigger fires, so it is already in the variable
				// when the Error trigger runs.
				errorMessage.Value = "MonoBehaviour is NULL";
				ActivateTrigger ("Error");
				// Returning here is what keeps the success branch from also running after Error
				// has fired.
				return;
			}
			if (mb != null) {
				// The property's result is passed on unchecked, so a null result still takes the
				// success route rather than Error.
				rigidbodyOut.Value = mb.rigidbody;
				ActivateTrigger ();
			}
		}

	}

	/// <summary>
	/// Getter for rigidbody2D. Unlike the rigidbody block above it carries no Obsolete attribute,
	/// so references to it compile without that warning.
	/// </summary>
	[VisualLogicBlock ("rigidbody2D", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Get")]
	[VisualLogicBlockDescription ("Return rigidbody2D (Rigidbody2D) property of MonoBehaviour")]
	public class MonoBehaviourrigidbody2DGet : LogicBlock
	{
		public Variable MonoBehaviourIn;
		[Parameter(VariableType.Output, typeof(Rigidbody2D),Name = "rigidbody2D")]
		public Variable rigidbody2dOut;
		[Parameter(VariableType.Output, typeof(string),Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData(){
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In () {
			// Same cast as the other blocks: a missing value, a wrong type or a destroyed
			// component all leave mb null.
			MonoBehaviour  mb = MonoBehaviourIn.Value as MonoBehaviour;
			if (mb == null) {
				errorMessage.Value = "MonoBehaviour is NULL";
				ActivateTrigger ("Error");
				return;
			}
			if (mb != null) {
				// Only reached with a live MonoBehaviour, because the null case returned above.
				rigidbody2dOut.Value = mb.rigidbody2D;
				ActivateTrigger ();
			}
		}

	}


	/// <summary>
	/// Camera getter. Obsolete sits after the block attributes here; attribute order makes no
	/// difference to how it applies.
	/// </summary>
	[VisualLogicBlock ("camera", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Get")]
	[VisualLogicBlockDescription ("Return camera (Camera) property of MonoBehaviour")]
	[Obsolete]
	public class MonoBehaviourcameraGet : LogicBlock
	{
		public Variable MonoBehaviourIn;
		/// <summary>
		/// Unlike the error output, this field carries no Parameter attribute, so it is declared
		/// the same way as MonoBehaviourIn.
		/// </summary>
		public Variable cameraOut;
		[Parameter(VariableType.Output, typeof(string),Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData(){
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In () {
			MonoBehaviour  mb = MonoBehaviourIn.Value as MonoBehaviour;
			if (mb == null) {
				errorMessage.Value = "MonoBehaviour is NULL";
				ActivateTrigger ("Error");
				return;
			}
			if (mb != null) {
				// Stored as whatever the property returns; the output field's declared type is not
				// checked here.
				cameraOut.Value = mb.camera;
				ActivateTrigger ();
			}
		}

	}

	/// <summary>
	/// Light getter, built to the same pattern: one input, one typed output, one error string, and
	/// the two triggers "Exit" and "Error".
	/// </summary>
	[Obsolete]
	[VisualLogicBlock ("light", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Get")]
	[VisualLogicBlockDescription ("Return light (Light) property of MonoBehaviour")]
	public class MonoBehaviourlightGet : LogicBlock
	{
		public Variable MonoBehaviourIn;
		[Parameter(VariableType.Output, typeof(Light),Name = "light")]
		public Variable lightOut;
		[Parameter(VariableType.Output, typeof(string),Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData(){
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In () {
			// The input is re-read on each In call, so rewiring MonoBehaviourIn between calls
			// changes which component is queried.
			MonoBehaviour  mb = MonoBehaviourIn.Value as MonoBehaviour;
			if (mb == null) {
				errorMessage.Value = "MonoBehaviour is NULL";
				ActivateTrigger ("Error");
				return;
			}
			if (mb != null) {
				lightOut.Value = mb.light;
				ActivateTrigger ();
			}
		}

	}


	/// <summary>
	/// Animation getter, using the same entry, trigger and error handling as the blocks above.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock ("animation", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Get")]
	[VisualLogicBlockDescription ("Return animation (Animation) property of MonoBehaviour")]
	public class MonoBehaviouranimationGet : LogicBlock
	{
		public Variable MonoBehaviourIn;
		[Parameter(VariableType.Output, typeof(Animation),Name = "animation")]
		public Variable animationOut;
		[Parameter(VariableType.Output, typeof(string),Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData(){
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In () {
			MonoBehaviour  mb = MonoBehaviourIn.Value as MonoBehaviour;
			if (mb == null) {
				errorMessage.Value = "MonoBehaviour is NULL";
				ActivateTrigger ("Error");
				return;
			}
			if (mb != null) {
				// The output is overwritten on every successful call; no earlier value is kept.
				animationOut.Value = mb.animation;
				ActivateTrigger ();
			}
		}

	}


	/// <summary>
	/// Block for constantForce. Its output field is named constantforceOut, so code that looks
	/// fields up by name needs that spelling.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock ("constantForce", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Get")]
	[VisualLogicBlockDescription ("Return constantForce (ConstantForce) property of MonoBehaviour")]
	public class MonoBehaviourconstantForceGet : LogicBlock
	{
		public Variable MonoBehaviourIn;
		[Parameter(VariableType.Output, typeof(ConstantForce),Name = "constantForce")]
		public Variable constantforceOut;
		[Parameter(VariableType.Output, typeof(string),Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData(){
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In () {
			MonoBehaviour  mb = MonoBehaviourIn.Value as MonoBehaviour;
			if (mb == null) {
				errorMessage.Value = "MonoBehaviour is NULL";
				ActivateTrigger ("Error");
				return;
			}
			if (mb != null) {
				// Success path: after this assignment the unnamed ActivateTrigger call hands
				// control on.
				constantforceOut.Value = mb.constantForce;
				ActivateTrigger ();
			}
		}

	}


	/// <summary>
	/// Renderer getter; the output's Parameter attribute declares the type Renderer and the display
	/// name "renderer".
	/// </summary>
	[Obsolete]
	[VisualLogicBlock ("renderer", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Get")]
	[VisualLogicBlockDescription ("Return renderer (Renderer) property of MonoBehaviour")]
	public class MonoBehaviourrendererGet : LogicBlock
	{
		public Variable MonoBehaviourIn;
		[Parameter(VariableType.Output, typeof(Renderer),Name = "renderer")]
		public Variable rendererOut;
		[Parameter(VariableType.Output, typeof(string),Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData(){
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In () {
			MonoBehaviour  mb = MonoBehaviourIn.Value as MonoBehaviour;
			if (mb == null) {
				errorMessage.Value = "MonoBehaviour is NULL";
				ActivateTrigger ("Error");
				return;
			}
			if (mb != null) {
				// No further check on the result, matching every other getter here.
				rendererOut.Value = mb.renderer;
				ActivateTrigger ();
			}
		}

	}


	/// <summary>
	/// The property name is audio but the declared output type is AudioSource, as the Parameter
	/// attribute states.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock ("audio", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Get")]
	[VisualLogicBlockDescription ("Return audio (AudioSource) property of MonoBehaviour")]
	public class MonoBehaviouraudioGet : LogicBlock
	{
		public Variable MonoBehaviourIn;
		[Parameter(VariableType.Output, typeof(AudioSource),Name = "audio")]
		public Variable audioOut;
		[Parameter(VariableType.Output, typeof(string),Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData(){
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In () {
			MonoBehaviour  mb = MonoBehaviourIn.Value as MonoBehaviour;
			if (mb == null) {
				errorMessage.Value = "MonoBehaviour is NULL";
				ActivateTrigger ("Error");
				return;
			}
			if (mb != null) {
				// A null property result takes the success route, so downstream blocks must check
				// audioOut themselves.
				audioOut.Value = mb.audio;
				ActivateTrigger ();
			}
		}

	}


	/// <summary>
	/// GUIText getter; the output field is guitextOut, in lower case apart from the suffix.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock ("guiText", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Get")]
	[VisualLogicBlockDescription ("Return guiText (GUIText) property of MonoBehaviour")]
	public class MonoBehaviourguiTextGet : LogicBlock
	{
		public Variable MonoBehaviourIn;
		[Parameter(VariableType.Output, typeof(GUIText),Name = "guiText")]
		public Variable guitextOut;
		[Parameter(VariableType.Output, typeof(string),Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData(){
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In () {
			MonoBehaviour  mb = MonoBehaviourIn.Value as MonoBehaviour;
			// Error branch identical to the other blocks: the same message, the same trigger name,
			// then an early return.
			if (mb == null) {
				errorMessage.Value = "MonoBehaviour is NULL";
				ActivateTrigger ("Error");
				return;
			}
			if (mb != null) {
				guitextOut.Value = mb.guiText;
				ActivateTrigger ();
			}
		}

	}


	/// <summary>
	/// NetworkView getter. Its error message text is shared with every other block, so the message
	/// alone does not show which getter failed.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock ("networkView", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Get")]
	[VisualLogicBlockDescription ("Return networkView (NetworkView) property of MonoBehaviour")]
	public class MonoBehaviournetworkViewGet : LogicBlock
	{
		public Variable MonoBehaviourIn;
		[Parameter(VariableType.Output, typeof(NetworkView),Name = "networkView")]
		public Variable networkviewOut;
		[Parameter(VariableType.Output, typeof(string),Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData(){
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In () {
			MonoBehaviour  mb = MonoBehaviourIn.Value as MonoBehaviour;
			if (mb == null) {
				errorMessage.Value = "MonoBehaviour is NULL";
				ActivateTrigger ("Error");
				return;
			}
			if (mb != null) {
				// Copies the property value into networkviewOut and then fires the unnamed
				// trigger, in that order, so the output is set before the trigger fires.
				networkviewOut.Value = mb.networkView;
				ActivateTrigger ();
			}
		}

	}


	/// <summary>
	/// GUITexture getter, registered in the same category and group as the rest.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock ("guiTexture", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Get")]
	[VisualLogicBlockDescription ("Return guiTexture (GUITexture) property of MonoBehaviour")]
	public class MonoBehaviourguiTextureGet : LogicBlock
	{
		public Variable MonoBehaviourIn;
		[Parameter(VariableType.Output, typeof(GUITexture),Name = "guiTexture")]
		public Variable guitextureOut;
		[Parameter(VariableType.Output, typeof(string),Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData(){
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In () {
			MonoBehaviour  mb = MonoBehaviourIn.Value as MonoBehaviour;
			if (mb == null) {
				errorMessage.Value = "MonoBehaviour is NULL";
				ActivateTrigger ("Error");
				return;
			}
			if (mb != null) {
				// The result is not cached; each In call reads the property afresh.
				guitextureOut.Value = mb.guiTexture;
				ActivateTrigger ();
			}
		}

	}


	/// <summary>
	/// 3D collider getter; the separate collider2D block below reads the 2D property.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock ("collider", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Get")]
	[VisualLogicBlockDescription ("Return collider (Collider) property of MonoBehaviour")]
	public class MonoBehaviourcolliderGet : LogicBlock
	{
		public Variable MonoBehaviourIn;
		[Parameter(VariableType.Output, typeof(Collider),Name = "collider")]
		public Variable colliderOut;
		[Parameter(VariableType.Output, typeof(string),Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData(){
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In () {
			MonoBehaviour  mb = MonoBehaviourIn.Value as MonoBehaviour;
			if (mb == null) {
				errorMessage.Value = "MonoBehaviour is NULL";
				ActivateTrigger ("Error");
				return;
			}
			if (mb != null) {
				// Assigned only after the null check, so colliderOut is never touched when the
				// input is missing.
				colliderOut.Value = mb.collider;
				ActivateTrigger ();
			}
		}

	}


	/// <summary>
	/// Collider2D getter, another of the blocks without an Obsolete attribute.
	/// </summary>
	[VisualLogicBlock ("collider2D", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Get")]
	[VisualLogicBlockDescription ("Return collider2D (Collider2D) property of MonoBehaviour")]
	public class MonoBehaviourcollider2DGet : LogicBlock
	{
		public Variable MonoBehaviourIn;
		[Parameter(VariableType.Output, typeof(Collider2D),Name = "collider2D")]
		public Variable collider2dOut;
		[Parameter(VariableType.Output, typeof(string),Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData(){
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In () {
			MonoBehaviour  mb = MonoBehaviourIn.Value as MonoBehaviour;
			if (mb == null) {
				errorMessage.Value = "MonoBehaviour is NULL";
				ActivateTrigger ("Error");
				return;
			}
			if (mb != null) {
				// Same success handling as colliderOut: the value is stored unchecked, then the
				// unnamed trigger fires.
				collider2dOut.Value = mb.collider2D;
				ActivateTrigger ();
			}
		}

	}


	/// <summary>
	/// HingeJoint getter, grouped under the same ParentName as the others.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock ("hingeJoint", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Get")]
	[VisualLogicBlockDescription ("Return hingeJoint (HingeJoint) property of MonoBehaviour")]
	public class MonoBehaviourhingeJointGet : LogicBlock
	{
		public Variable MonoBehaviourIn;
		[Parameter(VariableType.Output, typeof(HingeJoint),Name = "hingeJoint")]
		public Variable hingejointOut;
		[Parameter(VariableType.Output, typeof(string),Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData(){
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In () {
			MonoBehaviour  mb = MonoBehaviourIn.Value as MonoBehaviour;
			if (mb == null) {
				errorMessage.Value = "MonoBehaviour is NULL";
				ActivateTrigger ("Error");
				return;
			}
			if (mb != null) {
				// Stored and forwarded without a type or null check on the result.
				hingejointOut.Value = mb.hingeJoint;
				ActivateTrigger ();
			}
		}

	}


	/// <summary>
	/// ParticleEmitter getter; its separate ParticleSystem counterpart follows.
	/// </summary>
	[Obsolete]
	[VisualLogicBlock ("particleEmitter", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Get")]
	[VisualLogicBlockDescription ("Return particleEmitter (ParticleEmitter) property of MonoBehaviour")]
	public class MonoBehaviourparticleEmitterGet : LogicBlock
	{
		public Variable MonoBehaviourIn;
		[Parameter(VariableType.Output, typeof(ParticleEmitter),Name = "particleEmitter")]
		public Variable particleemitterOut;
		[Parameter(VariableType.Output, typeof(string),Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData(){
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In () {
			MonoBehaviour  mb = MonoBehaviourIn.Value as MonoBehaviour;
			if (mb == null) {
				errorMessage.Value = "MonoBehaviour is NULL";
				ActivateTrigger ("Error");
				return;
			}
			if (mb != null) {
				// The success path is identical to the other getters apart from the property and
				// the output field.
				particleemitterOut.Value = mb.particleEmitter;
				ActivateTrigger ();
			}
		}

	}


	/// <summary>
	/// ParticleSystem getter, not marked Obsolete.
	/// </summary>
	[VisualLogicBlock ("particleSystem", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Get")]
	[VisualLogicBlockDescription ("Return particleSystem (ParticleSystem) property of MonoBehaviour")]
	public class MonoBehaviourparticleSystemGet : LogicBlock
	{
		public Variable MonoBehaviourIn;
		[Parameter(VariableType.Output, typeof(ParticleSystem),Name = "particleSystem")]
		public Variable particlesystemOut;
		[Parameter(VariableType.Output, typeof(string),Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData(){
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In () {
			MonoBehaviour  mb = MonoBehaviourIn.Value as MonoBehaviour;
			if (mb == null) {
				errorMessage.Value = "MonoBehaviour is NULL";
				ActivateTrigger ("Error");
				return;
			}
			if (mb != null) {
				// After this write the output holds the current call's result, or null if the
				// property returned null.
				particlesystemOut.Value = mb.particleSystem;
				ActivateTrigger ();
			}
		}

	}


	/// <summary>
	/// GameObject getter. The output type is written fully qualified as UnityEngine.GameObject,
	/// which names the same type the using directive brings in.
	/// </summary>
	[VisualLogicBlock ("gameObject", "UnityEngine/MonoBehaviour", ParentName = "[Inherited] MonoBehaviour Get")]
	[VisualLogicBlockDescription ("Return gameObject (GameObject) property of MonoBehaviour")]
	[Obsolete]
	public class MonoBehaviourgameObjectGet : LogicBlock
	{
		public Variable MonoBehaviourIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.GameObject),Name = "gameObject")]
		public Variable gameobjectOut;
		[Parameter(VariableType.Output, typeof(string),Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData(){
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In () {
			MonoBehaviour  mb = MonoBehaviourIn.Value as MonoBehaviour;
			// A destroyed MonoBehaviour compares equal to null under Unity's operator, so this
			// branch also catches a component that has been destroyed.
			if (mb == null) {
				errorMessage.Value = "MonoBehaviour is NULL";
				ActivateTrigger ("Error");
				return;
			}
			if (mb != null) {
				// Reads the owning GameObject through the behaviour and hands it on before the
				// unnamed trigger fires.
				gameobjectOut.Value = mb.gameObject;
				ActivateTrigger ();
			}
		}

	}

}
