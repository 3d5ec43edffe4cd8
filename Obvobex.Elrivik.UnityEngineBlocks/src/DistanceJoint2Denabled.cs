/*
 * Exposes DistanceJoint2D members as visual logic blocks: enabled for reading and writing, and
 * transform, rigidbody, rigidbody2D, camera, light, animation, constantForce, renderer, audio and
 * guiText for reading only. Every block follows one pattern: OnInitializeDefaultData registers the
 * Exit and Error triggers, and the In entry trigger casts the input with as. A null or wrong-typed
 * joint is reported through the error message and the Error trigger. Otherwise In reads or writes
 * one property and signals success. All blocks except the rigidbody2D getter carry the Obsolete
 * attribute.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// The Obsolete attribute below makes the compiler warn wherever code names this class, but the
    /// block's behaviour is unaffected.
    /// </summary>
    [VisualLogicBlock("enabled", "UnityEngine/DistanceJoint2D", ParentName = "[Inherited] DistanceJoint2D Get")]
	[VisualLogicBlockDescription("Return enabled (Boolean) property of DistanceJoint2D")]
	[System.Obsolete]
    public class DistanceJoint2DenabledGet : LogicBlock
    {
	    public Variable DistanceJoint2DIn;
	    /// <summary>
	    /// The attribute declares this variable as a bool output labelled enabled.
	    /// </summary>
	    [Parameter(VariableType.Output, typeof(bool), Name = "enabled")]
		public Variable enabledOut;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
        
		/// <summary>
		/// Registers the two output triggers this block can fire; In fires Error by name and uses
		/// the parameterless call on success.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The as cast yields null both for an empty input and for a value of another type, and
			// Unity's overloaded != also treats a destroyed joint as null, so all three cases take
			// the Error branch.
			var DistanceJoint2D  = DistanceJoint2DIn.Value as DistanceJoint2D;
			var isOk = DistanceJoint2D != null;

			if (!isOk) {
			   errorMessage.Value = "DistanceJoint2D is NULL";
			   ActivateTrigger("Error");
			   return;
			}

			if (isOk) {
			   // The joint's enabled flag is copied as it is, so a disabled joint still takes the
			   // success path with false in the output.
			   enabledOut.Value = DistanceJoint2D.enabled;
			   ActivateTrigger();
			}
		}
    }
    /// <summary>
    /// The setter counterpart takes the new state from enabledIn and hands the updated joint to
    /// DistanceJoint2DOut so further blocks can be chained.
    /// </summary>
    [VisualLogicBlock("enabled", "UnityEngine/DistanceJoint2D", ParentName = "[Inherited] DistanceJoint2D Set")]
	[VisualLogicBlockDescription("Sets enabled (Boolean) property of DistanceJoint2D")]
	[System.Obsolete]
    public class DistanceJoint2DenabledSet : LogicBlock
    {
	    public Variable DistanceJoint2DIn;
	    /// <summary>
	    /// Declared as a bool input, matching the unboxing cast in In.
	    /// </summary>
	    [Parameter(VariableType.Input, typeof(bool), Name = "enabled")]
		public Variable enabledIn;
		public Variable DistanceJoint2DOut;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var DistanceJoint2D  = DistanceJoint2DIn.Value as DistanceJoint2D;
			var isOk = DistanceJoint2D != null;

			// Returning here keeps the assignment below from dereferencing a null joint.
			if (!isOk) {
			   errorMessage.Value = "DistanceJoint2D is NULL";
			   ActivateTrigger("Error");
			   return;
			}

			if (isOk) {
			   // The unboxing cast throws when the input is null or holds anything other than a
			   // bool, leaving the output unchanged and firing no trigger.
			   DistanceJoint2D.enabled = (bool) enabledIn.Value;
			   // The joint is published only after the assignment, so downstream blocks observe
			   // the new enabled state.
			   DistanceJoint2DOut.Value = DistanceJoint2D;
			   ActivateTrigger();
			}
		}
    }
    /// <summary>
    /// Read-only: no set block is defined in this file for transform or any of the component
    /// members that follow.
    /// </summary>
    [VisualLogicBlock("transform", "UnityEngine/DistanceJoint2D", ParentName = "[Inherited] DistanceJoint2D Get")]
	[VisualLogicBlockDescription("Return transform (Transform) property of DistanceJoint2D")]
	[System.Obsolete]
    public class DistanceJoint2DtransformGet : LogicBlock
    {
	    public Variable DistanceJoint2DIn;        
	    [Parameter(VariableType.Output, typeof(Transform), Name = "transform")]
		public Variable transformOut;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
        
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var DistanceJoint2D  = DistanceJoint2DIn.Value as DistanceJoint2D;
			var isOk = DistanceJoint2D != null;

			if (!isOk) {
			   errorMessage.Value = "DistanceJoint2D is NULL";
			   ActivateTrigger("Error");
			   return;
			}

			if (isOk) {
			   // Every live component has a transform, so once the null check passes this output
			   // receives a non-null Transform.
			   transformOut.Value = DistanceJoint2D.transform;
			   ActivateTrigger();
			}
		}
    }
    [VisualLogicBlock("rigidbody", "UnityEngine/DistanceJoint2D", ParentName = "[Inherited] DistanceJoint2D Get")]
	[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of DistanceJoint2D")]
	[System.Obsolete]
    public class DistanceJoint2DrigidbodyGet : LogicBlock
    {
	    public Variable DistanceJoint2DIn;        
	    /// <summary>
	    /// The attribute types this output as the 3D Rigidbody, while the next block exposes the
	    /// Rigidbody2D member.
	    /// </summary>
	    [Parameter(VariableType.Output, typeof(Rigidbody), Name = "rigidbody")]
		public Variable rigidbodyOut;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
        
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var DistanceJoint2D  = DistanceJoint2DIn.Value as DistanceJoint2D;
			var isOk = DistanceJoint2D != null;

			if (!isOk) {
			   errorMessage.Value = "DistanceJoint2D is NULL";
			   ActivateTrigger("Error");
			   return;
			}

			if (isOk) {
			   rigidbodyOut.Value = DistanceJoint2D.rigidbody;
			   ActivateTrigger();
			}
		}
    }
    /// <summary>
    /// This is the one block here without the Obsolete attribute, so referencing it produces no
    /// deprecation warning.
    /// </summary>
    [VisualLogicBlock("rigidbody2D", "UnityEngine/DistanceJoint2D", ParentName = "[Inherited] DistanceJoint2D Get")]
	[VisualLogicBlockDescription("Return rigidbody2D (Rigidbody2D) property of DistanceJoint2D")]
    public class DistanceJoint2Drigidbody2DGet : LogicBlock
    {
	    public Variable DistanceJoint2DIn;        
	    [Parameter(VariableType.Output, typeof(Rigidbody2D), Name = "rigidbody2D")]
		public Variable rigidbody2dOut;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
        
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var DistanceJoint2D  = DistanceJoint2DIn.Value as DistanceJoint2D;
			var isOk = DistanceJoint2D != null;

			if (!isOk) {
			   errorMessage.Value = "DistanceJoint2D is NULL";
			   ActivateTrigger("Error");
			   return;
			}

			if (isOk) {
			   rigidbody2dOut.Value = DistanceJoint2D.rigidbody2D;
			   ActivateTrigger();
			}
		}
    }
    [VisualLogicBlock("camera", "UnityEngine/DistanceJoint2D", ParentName = "[Inherited] DistanceJoint2D Get")]
	[VisualLogicBlockDescription("Return camera (Camera) property of DistanceJoint2D")]
	[System.Obsolete]
    public class DistanceJoint2DcameraGet : LogicBlock
    {
	    public Variable DistanceJoint2DIn;        
		/// <summary>
		/// Unlike the other outputs in this file, this one carries no Parameter attribute declaring
		/// its type or display name.
		/// </summary>
		public Variable cameraOut;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
        
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Only the joint is checked here; the property value read below goes to the output
			// without a null test.
			var DistanceJoint2D  = DistanceJoint2DIn.Value as DistanceJoint2D;
			var isOk = DistanceJoint2D != null;

			if (!isOk) {
			   errorMessage.Value = "DistanceJoint2D is NULL";
			   ActivateTrigger("Error");
			   return;
			}

			if (isOk) {
			   cameraOut.Value = DistanceJoint2D.camera;
			   ActivateTrigger();
			}
		}
    }
    [VisualLogicBlock("light", "UnityEngine/DistanceJoint2D", ParentName = "[Inherited] DistanceJoint2D Get")]
	[VisualLogicBlockDescription("Return light (Light) property of DistanceJoint2D")]
	[System.Obsolete]
    public class DistanceJoint2DlightGet : LogicBlock
    {
	    public Variable DistanceJoint2DIn;        
	    [Parameter(VariableType.Output, typeof(Light), Name = "light")]
		public Variable lightOut;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
        
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var DistanceJoint2D  = DistanceJoint2DIn.Value as DistanceJoint2D;
			var isOk = DistanceJoint2D != null;

			if (!isOk) {
			   errorMessage.Value = "DistanceJoint2D is NULL";
			   ActivateTrigger("Error");
			   return;
			}

			if (isOk) {
			   lightOut.Value = DistanceJoint2D.light;
			   ActivateTrigger();
			}
		}
    }
    [VisualLogicBlock("animation", "UnityEngine/DistanceJoint2D", ParentName = "[Inherited] DistanceJoint2D Get")]
	[VisualLogicBlockDescription("Return animation (Animation) property of DistanceJoint2D")]
	[System.Obsolete]
    public class DistanceJoint2DanimationGet : LogicBlock
    {
	    public Variable DistanceJoint2DIn;        
	    [Parameter(VariableType.Output, typeof(Animation), Name = "animation")]
		public Variable animationOut;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
        
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var DistanceJoint2D  = DistanceJoint2DIn.Value as DistanceJoint2D;
			var isOk = DistanceJoint2D != null;

			if (!isOk) {
			   errorMessage.Value = "DistanceJoint2D is NULL";
			   ActivateTrigger("Error");
			   return;
			}

			if (isOk) {
			   // Like the other getters, this writes the output before the trigger fires, so
			   // blocks on the success path read the fresh value.
			   animationOut.Value = DistanceJoint2D.animation;
			   ActivateTrigger();
			}
		}
    }
    [VisualLogicBlock("constantForce", "UnityEngine/DistanceJoint2D", ParentName = "[Inherited] DistanceJoint2D Get")]
	[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of DistanceJoint2D")]
	[System.Obsolete]
    public class DistanceJoint2DconstantForceGet : LogicBlock
    {
	    public Variable DistanceJoint2DIn;        
	    [Parameter(VariableType.Output, typeof(ConstantForce), Name = "constantForce")]
		public Variable constantforceOut;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
        
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var DistanceJoint2D  = DistanceJoint2DIn.Value as DistanceJoint2D;
			var isOk = DistanceJoint2D != null;

			if (!isOk) {
			   errorMessage.Value = "DistanceJoint2D is NULL";
			   ActivateTrigger("Error");
			   return;
			}

			if (isOk) {
			   // The output's Parameter attribute types it as ConstantForce, the type of the value
			   // assigned here.
			   constantforceOut.Value = DistanceJoint2D.constantForce;
			   ActivateTrigger();
			}
		}
    }
    [VisualLogicBlock("renderer", "UnityEngine/DistanceJoint2D", ParentName = "[Inherited] DistanceJoint2D Get")]
	[VisualLogicBlockDescription("Return renderer (Renderer) property of DistanceJoint2D")]
	[System.Obsolete]
    public class DistanceJoint2DrendererGet : LogicBlock
    {
	    public Variable DistanceJoint2DIn;        
	    [Parameter(VariableType.Output, typeof(Renderer), Name = "renderer")]
		public Variable rendererOut;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
        
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var DistanceJoint2D  = DistanceJoint2DIn.Value as DistanceJoint2D;
			var isOk = DistanceJoint2D != null;

			if (!isOk) {
			   errorMessage.Value = "DistanceJoint2D is NULL";
			   ActivateTrigger("Error");
			   return;
			}

			if (isOk) {
			   // The property is read anew each time In fires, so a change to the GameObject's
			   // components shows up on the next trigger.
			   rendererOut.Value = DistanceJoint2D.renderer;
			   ActivateTrigger();
			}
		}
    }
    [VisualLogicBlock("audio", "UnityEngine/DistanceJoint2D", ParentName = "[Inherited] DistanceJoint2D Get")]
	[VisualLogicBlockDescription("Return audio (AudioSource) property of DistanceJoint2D")]
	[System.Obsolete]
    public class DistanceJoint2DaudioGet : LogicBlock
    {
	    public Variable DistanceJoint2DIn;        
	    [Parameter(VariableType.Output, typeof(AudioSource), Name = "audio")]
		public Variable audioOut;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
        
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var DistanceJoint2D  = DistanceJoint2DIn.Value as DistanceJoint2D;
			var isOk = DistanceJoint2D != null;

			if (!isOk) {
			   errorMessage.Value = "DistanceJoint2D is NULL";
			   ActivateTrigger("Error");
			   return;
			}

			if (isOk) {
			   // The value is stored as the AudioSource type declared on the output's attribute.
			   audioOut.Value = DistanceJoint2D.audio;
			   ActivateTrigger();
			}
		}
    }
    [VisualLogicBlock("guiText", "UnityEngine/DistanceJoint2D", ParentName = "[Inherited] DistanceJoint2D Get")]
	[VisualLogicBlockDescription("Return guiText (GUIText) property of DistanceJoint2D")]
	[System.Obsolete]
    public class DistanceJoint2DguiTextGet : LogicBlock
    {
	    public Variable DistanceJoint2DIn;        
	    [Parameter(VariableType.Output, typeof(GUIText), Name = "guiText")]
		public Variable guitextOut;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
        
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var DistanceJoint2D  = DistanceJoint2DIn.Value as DistanceJoint2D;
			var isOk = DistanceJoint2D != null;

			if (!isOk) {
			   errorMessage.Value = "DistanceJoint2D is NULL";
			   ActivateTrigger("Error");
			   return;
			}

			if (isOk) {
			   // As in every getter here, the Error path returns before this line, so guitextOut
			   // keeps whatever it held before.
			   guitextOut.Value = DistanceJoint2D.guiText;
			   ActivateTrigger();
			}
		}
    }
}
