/*
 * Wraps members of UnityEngine.GUIElement as visual logic blocks. Each class derives from
 * LogicBlock, declares its pins as Variable fields, registers its output triggers in
 * OnInitializeDefaultData, and does its work in the In method marked EntryTrigger. Getter blocks
 * copy one property of the incoming element into an output variable. Setter blocks write an input
 * value into one property and pass the element on. The Do blocks call HitTest or GetScreenRect.
 * All but the two HitTest blocks send a missing or mistyped element to an Error exit with a
 * message; the HitTest blocks branch on their boolean result instead.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
    /// <summary>
    /// Getter block for networkView. The first attribute gives the block's name and its
    /// UnityEngine/GUIElement path, and ParentName groups it with the other inherited GUIElement
    /// getters in this namespace.
    /// </summary>
    [VisualLogicBlockAttribute("networkView","UnityEngine/GUIElement",ParentName="[Inherited] GUIElement Get")]
    [System.Obsolete]
    [VisualLogicBlockDescription("Return networkView (NetworkView) property of GUIElement")]
	public class GUIElementnetworkViewGet : LogicBlock
	{
		/// <summary>
		/// Input pin for the element. Unlike the output pins it has no Parameter attribute, and In
		/// reads it as a plain value and casts it.
		/// </summary>
		public Variable GUIElementIn;
		/// <summary>
		/// Receives the element's networkView only on success; the Error path leaves it unwritten.
		/// </summary>
		[Parameter(
            VariableType.OUT,
            typeof(UnityEngine.NetworkView),
            Name = "networkView")]
		public Variable networkviewOut;

		/// <summary>
		/// Assigned only on the failure path, so a successful run does not clear a message left by
		/// an earlier failed run.
		/// </summary>
		[Parameter(
             VariableType.OUT,
             typeof(string),
             Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Registers the two exits In can take. Error is fired by name when the element is missing;
		/// the success path calls ActivateTrigger with no name.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{

					// The as cast yields null both when the input is empty and when it holds
					// another type, such as a GameObject. Both cases therefore fall into the
					// single error branch below.
					UnityEngine.GUIElement _GUIElement =
				GUIElementIn.Value as UnityEngine.GUIElement;

			bool ok = (_GUIElement != null);

			// The message is written before the trigger fires, so a block wired to Error can
			// already read errorMessage. The return keeps the property read below from running on
			// null.
			if (ok == false) {
				errorMessage.Value = "GUIElement is NULL";
				ActivateTrigger ("Error");
				return;
			}

			// Reached only with ok true, since the false case has already returned.
			if (ok) {
				networkviewOut.Value = _GUIElement.networkView;
				ActivateTrigger ();
			}
				


		}
	}

    /// <summary>
    /// Same pattern as the networkView getter, but it reads guiTexture into a GUITexture-typed pin.
    /// </summary>
    [VisualLogicBlockAttribute("guiTexture","UnityEngine/GUIElement",ParentName="[Inherited] GUIElement Get")]
    [System.Obsolete]
    [VisualLogicBlockDescription("Return guiTexture (GUITexture) property of GUIElement")]
	public class GUIElementguiTextureGet : LogicBlock
	{
		public Variable GUIElementIn;
		[Parameter(
            VariableType.OUT,
            typeof(UnityEngine.GUITexture),
            Name = "guiTexture")]
		public Variable guitextureOut;

		[Parameter(
             VariableType.OUT,
             typeof(string),
             Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{

					UnityEngine.GUIElement _GUIElement =
				GUIElementIn.Value as UnityEngine.GUIElement;

			// Same null-or-wrong-type test as every getter here, with the shared "GUIElement is
			// NULL" message.
			bool ok = (_GUIElement != null);

			if (ok == false) {
				errorMessage.Value = "GUIElement is NULL";
				ActivateTrigger ("Error");
				return;
			}

			if (ok) {
				guitextureOut.Value = _GUIElement.guiTexture;
				ActivateTrigger ();
			}
				


		}
	}

    /// <summary>
    /// Collider getter. Apart from the property and the output pin type, it matches the blocks
    /// above.
    /// </summary>
    [VisualLogicBlockAttribute("collider","UnityEngine/GUIElement",ParentName="[Inherited] GUIElement Get")]
    [VisualLogicBlockDescription("Return collider (Collider) property of GUIElement")]
    [System.Obsolete]
	public class GUIElementcolliderGet : LogicBlock
	{
		public Variable GUIElementIn;
		[Parameter(
            VariableType.OUT,
            typeof(UnityEngine.Collider),
            Name = "collider")]
		public Variable colliderOut;

		[Parameter(
             VariableType.OUT,
             typeof(string),
             Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{

					UnityEngine.GUIElement _GUIElement =
				GUIElementIn.Value as UnityEngine.GUIElement;

			bool ok = (_GUIElement != null);

			if (ok == false) {
				errorMessage.Value = "GUIElement is NULL";
				ActivateTrigger ("Error");
				return;
			}

			if (ok) {
				colliderOut.Value = _GUIElement.collider;
				ActivateTrigger ();
			}
				


		}
	}

    /// <summary>
    /// collider2D getter. Unlike most of its neighbours it has no Obsolete attribute, but its In
    /// body has the same shape.
    /// </summary>
    [VisualLogicBlockAttribute("collider2D","UnityEngine/GUIElement",ParentName="[Inherited] GUIElement Get")]
    [VisualLogicBlockDescription("Return collider2D (Collider2D) property of GUIElement")]
	public class GUIElementcollider2DGet : LogicBlock
	{
		public Variable GUIElementIn;
		[Parameter(
            VariableType.OUT,
            typeof(UnityEngine.Collider2D),
            Name = "collider2D")]
		public Variable collider2dOut;

		[Parameter(
             VariableType.OUT,
             typeof(string),
             Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{

					UnityEngine.GUIElement _GUIElement =
				GUIElementIn.Value as UnityEngine.GUIElement;

			bool ok = (_GUIElement != null);

			if (ok == false) {
				errorMessage.Value = "GUIElement is NULL";
				ActivateTrigger ("Error");
				return;
			}

			if (ok) {
				// This assignment is the only line that differs from the other getters' success
				// paths.
				collider2dOut.Value = _GUIElement.collider2D;
				ActivateTrigger ();
			}
				


		}
	}

    /// <summary>
    /// hingeJoint getter, following the same guard-then-read sequence.
    /// </summary>
    [VisualLogicBlockAttribute("hingeJoint","UnityEngine/GUIElement",ParentName="[Inherited] GUIElement Get")]
    [System.Obsolete]
    [VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of GUIElement")]
	public class GUIElementhingeJointGet : LogicBlock
	{
		public Variable GUIElementIn;
		[Parameter(
            VariableType.OUT,
            typeof(UnityEngine.HingeJoint),
            Name = "hingeJoint")]
		public Variable hingejointOut;

		[Parameter(
             VariableType.OUT,
             typeof(string),
             Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{

					UnityEngine.GUIElement _GUIElement =
				GUIElementIn.Value as UnityEngine.GUIElement;

			bool ok = (_GUIElement != null);

			if (ok == false) {
				errorMessage.Value = "GUIElement is NULL";
				ActivateTrigger ("Error");
				return;
			}

			if (ok) {
				hingejointOut.Value = _GUIElement.hingeJoint;
				ActivateTrigger ();
			}
				


		}
	}

    /// <summary>
    /// particleEmitter getter, following the same guard-then-read sequence.
    /// </summary>
    [VisualLogicBlockAttribute("particleEmitter","UnityEngine/GUIElement",ParentName="[Inherited] GUIElement Get")]
    [VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of GUIElement")]
    [System.Obsolete]
	public class GUIElementparticleEmitterGet : LogicBlock
	{
		public Variable GUIElementIn;
		[Parameter(
            VariableType.OUT,
            typeof(UnityEngine.ParticleEmitter),
            Name = "particleEmitter")]
		public Variable particleemitterOut;

		[Parameter(
             VariableType.OUT,
             typeof(string),
             Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{

					UnityEngine.GUIElement _GUIElement =
				GUIElementIn.Value as UnityEngine.GUIElement;

			bool ok = (_GUIElement != null);

			if (ok == false) {
				errorMessage.Value = "GUIElement is NULL";
				ActivateTrigger ("Error");
				return;
			}

			if (ok) {
				particleemitterOut.Value = _GUIElement.particleEmitter;
				ActivateTrigger ();
			}
				


		}
	}

    /// <summary>
    /// particleSystem getter, which also has no Obsolete attribute.
    /// </summary>
    [VisualLogicBlockAttribute("particleSystem","UnityEngine/GUIElement",ParentName="[Inherited] GUIElement Get")]
    [VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of GUIElement")]
	public class GUIElementparticleSystemGet : LogicBlock
	{
		public Variable GUIElementIn;
		[Parameter(
            VariableType.OUT,
            typeof(UnityEngine.ParticleSystem),
            Name = "particleSystem")]
		public Variable particlesystemOut;

		[Parameter(
             VariableType.OUT,
             typeof(string),
             Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{

					UnityEngine.GUIElement _GUIElement =
				GUIElementIn.Value as UnityEngine.GUIElement;

			// A null element fires Error and returns; otherwise the property is copied and the
			// unnamed trigger fires.
			bool ok = (_GUIElement != null);

			if (ok == false) {
				errorMessage.Value = "GUIElement is NULL";
				ActivateTrigger ("Error");
				return;
			}

			if (ok) {
				particlesystemOut.Value = _GUIElement.particleSystem;
				ActivateTrigger ();
			}
				


		}
	}

    /// <summary>
    /// gameObject getter; it exposes the GameObject the element is attached to.
    /// </summary>
    [VisualLogicBlockAttribute("gameObject","UnityEngine/GUIElement",ParentName="[Inherited] GUIElement Get")]
    [VisualLogicBlockDescription("Return gameObject (GameObject) property of GUIElement")]
    [System.Obsolete]
	public class GUIElementgameObjectGet : LogicBlock
	{
		public Variable GUIElementIn;
		[Parameter(
            VariableType.OUT,
            typeof(UnityEngine.GameObject),
            Name = "gameObject")]
		public Variable gameobjectOut;

		[Parameter(
             VariableType.OUT,
             typeof(string),
             Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{

					UnityEngine.GUIElement _GUIElement =
				GUIElementIn.Value as UnityEngine.GUIElement;

			bool ok = (_GUIElement != null);

			if (ok == false) {
				errorMessage.Value = "GUIElement is NULL";
				ActivateTrigger ("Error");
				return;
			}

			if (ok) {
				gameobjectOut.Value = _GUIElement.gameObject;
				ActivateTrigger ();
			}
				


		}
	}

    /// <summary>
    /// tag getter; its output pin is typed string.
    /// </summary>
    [VisualLogicBlockAttribute("tag","UnityEngine/GUIElement",ParentName="[Inherited] GUIElement Get")]
    [System.Obsolete]
    [VisualLogicBlockDescription("Return tag (String) property of GUIElement")]
	public class GUIElementtagGet : LogicBlock
	{
		public Variable GUIElementIn;
		[Parameter(
            VariableType.OUT,
            typeof(string),
            Name = "tag")]
		public Variable tagOut;

		[Parameter(
             VariableType.OUT,
             typeof(string),
             Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{

					UnityEngine.GUIElement _GUIElement =
				GUIElementIn.Value as UnityEngine.GUIElement;

			bool ok = (_GUIElement != null);

			if (ok == false) {
				errorMessage.Value = "GUIElement is NULL";
				ActivateTrigger ("Error");
				return;
			}

			if (ok) {
				tagOut.Value = _GUIElement.tag;
				ActivateTrigger ();
			}
				


		}
	}

    /// <summary>
    /// Setter block. It writes tagIn into the element's tag and passes the same instance out
    /// through GUIElementOut, so a following block can keep working on the changed element.
    /// </summary>
    [System.Obsolete]
    [VisualLogicBlockDescription("Sets tag (String) property of GUIElement")]
    [VisualLogicBlockAttribute("tag","UnityEngine/GUIElement",ParentName="[Inherited] GUIElement Set")]
	public class GUIElementtagSet : LogicBlock
	{
		public Variable GUIElementIn;
		[Parameter(
            VariableType.IN,
            typeof(string),
            Name = "tag")]
		public Variable tagIn;
		/// <summary>
		/// Set to the incoming element itself, and only on success; the Error path never writes it.
		/// </summary>
		public Variable GUIElementOut;

		[Parameter(
             VariableType.OUT,
             typeof(string),
             Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{

			// As in the getters, a null or non-GUIElement input takes the error path before any
			// write happens.
			UnityEngine.GUIElement _GUIElement = 
				GUIElementIn.Value as UnityEngine.GUIElement;

			bool ok = (_GUIElement != null);

		    if (ok == false)
			{
				errorMessage.Value = "GUIElement is NULL";
				ActivateTrigger ("Error");
				return;
			}

			if (ok)
			{
				// The explicit string cast lets a null tagIn through as null. A value of another
				// type, such as a boxed int, throws InvalidCastException, and that exception
				// escapes In without firing either trigger.
				_GUIElement.tag = (string)					tagIn.Value;
				// Assigned after the write, so downstream blocks receive the element with its new
				// tag already applied.
				GUIElementOut.Value = _GUIElement;
				ActivateTrigger();
			}

		}
	}

    /// <summary>
    /// name getter; its output pin is typed string.
    /// </summary>
    [VisualLogicBlockAttribute("name","UnityEngine/GUIElement",ParentName="[Inherited] GUIElement Get")]
    [System.Obsolete]
    [VisualLogicBlockDescription("Return name (String) property of GUIElement")]
	public class GUIElementnameGet : LogicBlock
	{
		public Variable GUIElementIn;
		[Parameter(
            VariableType.OUT,
            typeof(string),
            Name = "name")]
		public Variable nameOut;

		[Parameter(
             VariableType.OUT,
             typeof(string),
             Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{

					UnityEngine.GUIElement _GUIElement =
				GUIElementIn.Value as UnityEngine.GUIElement;

			bool ok = (_GUIElement != null);

			if (ok == false) {
				errorMessage.Value = "GUIElement is NULL";
				ActivateTrigger ("Error");
				return;
			}

			if (ok) {
				nameOut.Value = _GUIElement.name;
				ActivateTrigger ();
			}
				


		}
	}

    /// <summary>
    /// Same shape as the tag setter, but it targets name: guard, write, pass the element on, then
    /// fire the unnamed trigger.
    /// </summary>
    [System.Obsolete]
    [VisualLogicBlockDescription("Sets name (String) property of GUIElement")]
    [VisualLogicBlockAttribute("name","UnityEngine/GUIElement",ParentName="[Inherited] GUIElement Set")]
	public class GUIElementnameSet : LogicBlock
	{
		public Variable GUIElementIn;
		[Parameter(
            VariableType.IN,
            typeof(string),
            Name = "name")]
		public Variable nameIn;
		public Variable GUIElementOut;

		[Parameter(
             VariableType.OUT,
             typeof(string),
             Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{

			UnityEngine.GUIElement _GUIElement = 
				GUIElementIn.Value as UnityEngine.GUIElement;

			bool ok = (_GUIElement != null);

		    if (ok == false)
			{
				errorMessage.Value = "GUIElement is NULL";
				ActivateTrigger ("Error");
				return;
			}

			if (ok)
			{
				// The same cast rules as the tag setter apply: null passes through, and any other
				// type throws.
				_GUIElement.name = (string)					nameIn.Value;
				GUIElementOut.Value = _GUIElement;
				ActivateTrigger();
			}

		}
	}

    /// <summary>
    /// hideFlags getter; its output pin is typed UnityEngine.HideFlags.
    /// </summary>
    [VisualLogicBlockAttribute("hideFlags","UnityEngine/GUIElement",ParentName="[Inherited] GUIElement Get")]
    [VisualLogicBlockDescription("Return hideFlags (HideFlags) property of GUIElement")]
    [System.Obsolete]
	public class GUIElementhideFlagsGet : LogicBlock
	{
		public Variable GUIElementIn;
		[Parameter(
            VariableType.OUT,
            typeof(UnityEngine.HideFlags),
            Name = "hideFlags")]
		public Variable hideflagsOut;

		[Parameter(
             VariableType.OUT,
             typeof(string),
             Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{

					UnityEngine.GUIElement _GUIElement =
				GUIElementIn.Value as UnityEngine.GUIElement;

			bool ok = (_GUIElement != null);

			if (ok == false) {
				errorMessage.Value = "GUIElement is NULL";
				ActivateTrigger ("Error");
				return;
			}

			if (ok) {
				hideflagsOut.Value = _GUIElement.hideFlags;
				ActivateTrigger ();
			}
				


		}
	}

    /// <summary>
    /// hideFlags setter, with the same guard, write and pass-through sequence as the string
    /// setters.
    /// </summary>
    [System.Obsolete]
    [VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of GUIElement")]
    [VisualLogicBlockAttribute("hideFlags","UnityEngine/GUIElement",ParentName="[Inherited] GUIElement Set")]
	public class GUIElementhideFlagsSet : LogicBlock
	{
		public Variable GUIElementIn;
		[Parameter(
            VariableType.IN,
            typeof(UnityEngine.HideFlags),
            Name = "hideFlags")]
		public Variable hideFlagsIn;
		public Variable GUIElementOut;

		[Parameter(
             VariableType.OUT,
             typeof(string),
             Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{

			UnityEngine.GUIElement _GUIElement = 
				GUIElementIn.Value as UnityEngine.GUIElement;

			bool ok = (_GUIElement != null);

		    if (ok == false)
			{
				errorMessage.Value = "GUIElement is NULL";
				ActivateTrigger ("Error");
				return;
			}

			if (ok)
			{
				// The whole flag value is assigned at once, replacing every flag set before. To
				// add a single flag, the input must already contain the old flags combined with
				// the new one.
				_GUIElement.hideFlags = (UnityEngine.HideFlags)					hideFlagsIn.Value;
				GUIElementOut.Value = _GUIElement;
				ActivateTrigger();
			}

		}
	}

    /// <summary>
    /// Do block that wraps GUIElement.HitTest with a screen position and a camera. Instead of Exit
    /// and Error, it leaves through TRUE or FALSE depending on the hit result.
    /// </summary>
    [VisualLogicBlockAttribute("HitTest","UnityEngine/GUIElement",ParentName="GUIElement Do")]
    [VisualLogicBlockDescription("GUIElement.HitTest()\r\n\r\nInput parameters:\r\n - GUIElement Instance (GUIElement)\r\n - screenPosition (Vector3)\r\n - camera (Camera)\r\n\r\nOutput parameters:\r\n - screenPosition (Vector3)\r\n - camera (Camera)\r\n - result (Boolean)\r\n")]
    public class GUIElementHitTestDo : LogicBlock
    {
        /// <summary>
        /// Unlike the property blocks, this pin is read with a direct cast, so no error branch
        /// catches an empty or mistyped element.
        /// </summary>
        public Variable GUIElementIn;
		[Parameter(
            VariableType.OUT,
            typeof(string),
            Name = "Error Message")]
        public Variable errorMessage;
		[Parameter(
            VariableType.IN,
            typeof(Vector3),
            Name = "screenPosition")]
        public Variable screenPositionIn;
		[Parameter(
            VariableType.OUT,
            typeof(Vector3),
            Name = "screenPosition")]
        public Variable screenPositionOut;
        public Variable cameraIn;
        public Variable cameraOut;
		[Parameter(
            VariableType.OUT,
            typeof(bool),
            Name = "result")]
        public Variable result;
		/// <summary>
		/// Registers TRUE and FALSE only. With no Error exit, a failing cast or call throws out of
		/// In instead of firing a trigger.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
						// A direct cast turns a null input into a null reference, which then
						// throws NullReferenceException at the HitTest call. An object of another
						// type throws InvalidCastException here.
						UnityEngine.GUIElement guiElement = (UnityEngine.GUIElement)GUIElementIn.Value;
			// Both arguments are cast through object first. The Vector3 cast unboxes, so an empty
			// screenPositionIn throws; the Camera cast is a reference cast and accepts null.
			result.Value = guiElement.HitTest((UnityEngine.Vector3)(System.Object)screenPositionIn.Value, (UnityEngine.Camera)(System.Object)cameraIn.Value);
			// The inputs are copied to the outputs after the call, so blocks after either exit can
			// read the position and camera that were tested.
			screenPositionOut.Value = screenPositionIn.Value;
			cameraOut.Value = cameraIn.Value;
			// Reads the stored result back. True fires the unnamed trigger and false fires FALSE;
			// for example, a screen point outside the element takes FALSE.
			if ((bool)result.Value ) {
                ActivateTrigger();
            }
			else {
				ActivateTrigger("FALSE");				
			}

		}
    }

    /// <summary>
    /// Variant of the block above that calls HitTest without a camera. It otherwise mirrors that
    /// block, including the direct casts and the TRUE/FALSE exits.
    /// </summary>
    [VisualLogicBlockAttribute("HitTest","UnityEngine/GUIElement",ParentName="GUIElement Do")]
    [VisualLogicBlockDescription("GUIElement.HitTest()\r\n\r\nInput parameters:\r\n - GUIElement Instance (GUIElement)\r\n - screenPosition (Vector3)\r\n\r\nOutput parameters:\r\n - screenPosition (Vector3)\r\n - result (Boolean)\r\n")]
    public class GUIElementHitTestDo1 : LogicBlock
    {
        public Variable GUIElementIn;
		[Parameter(
            VariableType.OUT,
            typeof(string),
            Name = "Error Message")]
        public Variable errorMessage;
		[Parameter(
            VariableType.IN,
            typeof(Vector3),
            Name = "screenPosition")]
        public Variable screenPositionIn;
		[Parameter(
            VariableType.OUT,
            typeof(Vector3),
            Name = "screenPosition")]
        public Variable screenPositionOut;
		[Parameter(
            VariableType.OUT,
            typeof(bool),
            Name = "result")]
        public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
						UnityEngine.GUIElement guiElement = (UnityEngine.GUIElement)GUIElementIn.Value;
			// Only the screen position is passed. The same unboxing rule applies, so an empty
			// position throws before HitTest runs.
			result.Value = guiElement.HitTest((UnityEngine.Vector3)(System.Object)screenPositionIn.Value);
			screenPositionOut.Value = screenPositionIn.Value;
			// Same branch as the camera variant: the boolean just stored in result chooses between
			// the unnamed trigger and FALSE.
			if ((bool)result.Value ) {
                ActivateTrigger();
            }
			else {
				ActivateTrigger("FALSE");				
			}

		}
    }

    /// <summary>
    /// Wraps GUIElement.GetScreenRect with a camera argument and returns a Rect. Unlike the HitTest
    /// blocks, it keeps the Exit/Error exits and guards the element with an as cast.
    /// </summary>
    [VisualLogicBlockAttribute("GetScreenRect","UnityEngine/GUIElement",ParentName="GUIElement Do")]
    [VisualLogicBlockDescription("GUIElement.GetScreenRect()\r\n\r\nInput parameters:\r\n - GUIElement Instance (GUIElement)\r\n - camera (Camera)\r\n\r\nOutput parameters:\r\n - camera (Camera)\r\n - result (Rect)\r\n")]
    public class GUIElementGetScreenRectDo : LogicBlock
    {
        public Variable GUIElementIn;
		[Parameter(
            VariableType.OUT,
            typeof(string),
            Name = "Error Message")]
        public Variable errorMessage;
        public Variable cameraIn;
        public Variable cameraOut;
		[Parameter(
            VariableType.OUT,
            typeof(Rect),
            Name = "result")]
        public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{ 														UnityEngine.GUIElement guiElement = GUIElementIn.Value as UnityEngine.GUIElement;
// A null or non-GUIElement input writes a message worded with "Instance", unlike the property
// blocks, and returns before GetScreenRect runs.
if (guiElement == null) {
                errorMessage.Value = "GUIElement Instance is NULL";
                ActivateTrigger ("Error");
                return;
            } 			result.Value = guiElement.GetScreenRect((UnityEngine.Camera)cameraIn.Value);
			// The camera is cast directly in the call above, so a null camera is passed on as null
			// and a non-Camera value throws. It is echoed out here, and result already holds the
			// Rect when the unnamed trigger fires.
			cameraOut.Value = cameraIn.Value;
			 ActivateTrigger(); 
		}
    }
}
