/*
 * Exposes single properties of a Unity AudioReverbZone as visual logic blocks, one class per
 * property and direction, each listed under the "UnityEngine/AudioReverbZone" category by its
 * VisualLogicBlock attribute. Each block's In entry trigger reads the zone from AudioReverbZoneIn
 * with an as cast, so a missing, wrong-typed or destroyed object ends on the Error trigger with a
 * fixed message. Get blocks copy one property into an output variable. Set blocks cast an input
 * value to the property's type, write it to the zone, and pass the zone on through
 * AudioReverbZoneOut so further blocks can chain. OnInitializeDefaultData registers the Exit and
 * Error output triggers; In fires Error by name and otherwise calls ActivateTrigger with no name.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// Get block for roomRolloffFactor: it reads the float from the zone given on AudioReverbZoneIn
    /// and offers it on roomrollofffactorOut.
    /// </summary>
    [VisualLogicBlock("roomRolloffFactor", "UnityEngine/AudioReverbZone", ParentName = "AudioReverbZone Get")]
    [VisualLogicBlockDescription("Return roomRolloffFactor (Single) property of AudioReverbZone")]
    public class AudioReverbZoneroomRolloffFactorGet : LogicBlock
	{
		/// <summary>
		/// Holds the zone to read; any value that is not an AudioReverbZone is handled exactly like
		/// an empty input.
		/// </summary>
		public Variable         AudioReverbZoneIn;
		/// <summary>
		/// Receives the float read in In; In does not write it on the Error path.
		/// </summary>
		public Variable               roomrollofffactorOut;
		/// <summary>
		/// The only output here typed explicitly as String; In writes it just before firing Error
		/// and never clears it on the success path.
		/// </summary>
		[Parameter(VariableType.OUTPUT, typeof(System.String), Name = "Error Message")]public Variable errorMessage;

		/// <summary>
		/// Declares both named output triggers; the name "Error" must stay identical to the string
		/// In passes to ActivateTrigger.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In() {
			// The as cast yields null both for an empty input and for an object of another type,
			// such as a Transform, so both reach the Error branch below.
			var instance = AudioReverbZoneIn.Value as UnityEngine.AudioReverbZone;
			// Because instance is typed as a UnityEngine object, this comparison uses Unity's
			// overloaded inequality, which also reports a destroyed zone as null.
			var flagObjectNotNull = (instance != null);
			if (!flagObjectNotNull) {
				// The text says NULL even when the input was the wrong type or a destroyed zone,
				// since the check above cannot tell these cases apart.
				errorMessage.Value = "AudioReverbZone is NULL";
				// Returning right after Error keeps the success branch from running on the same
				// call.
				ActivateTrigger("Error");
				return;
			}
			// Reached only with a live instance, because the null case has already returned.
			if (flagObjectNotNull) {
				// Reads the property at the moment In runs; later changes to the zone show up only
				// when In runs again.
				roomrollofffactorOut.Value = instance.roomRolloffFactor;
				// Fired only after the output is written, so blocks wired to this trigger see the
				// new value.
				ActivateTrigger();
				return;
			}
		}
	}

	/// <summary>
	/// Set block for roomRolloffFactor: it writes the value from roomRolloffFactorIn into the zone
	/// and then hands the zone on.
	/// </summary>
	[VisualLogicBlock("roomRolloffFactor", "UnityEngine/AudioReverbZone", ParentName = "AudioReverbZone Set")]
    [VisualLogicBlockDescription("Sets roomRolloffFactor (Single) property of AudioReverbZone")]
    public class AudioReverbZoneroomRolloffFactorSet : LogicBlock
	{
		public Variable         AudioReverbZoneIn;
		/// <summary>
		/// Must hold a value the explicit float cast in In accepts; only the zone lookup, not this
		/// cast, is checked before use.
		/// </summary>
		public Variable                 roomRolloffFactorIn;
		/// <summary>
		/// Carries the zone that came in, after the change, so several Set blocks can be chained on
		/// one zone.
		/// </summary>
		public Variable      AudioReverbZoneOut;
		[Parameter(VariableType.OUTPUT, typeof(System.String), Name = "Error Message")]public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In() {
			// Same lookup as the Get blocks: empty, wrong-type and destroyed inputs all end on
			// Error without touching any zone.
			var instance = AudioReverbZoneIn.Value as UnityEngine.AudioReverbZone;
			var flagObjectNotNull = (instance != null);
			if (!flagObjectNotNull) {
				errorMessage.Value = "AudioReverbZone is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (flagObjectNotNull) {
				// The value goes straight to the component; nothing here limits its range, so
				// whatever the graph supplies is handed to Unity as is.
				instance.roomRolloffFactor = (float)roomRolloffFactorIn.Value;
				// Assigned only after the write, so AudioReverbZoneOut never carries the zone
				// ahead of its update within this call.
				AudioReverbZoneOut.Value = instance;
				ActivateTrigger();
				return;
			}
		}
	}

	/// <summary>
	/// Get block for diffusion; it follows the same lookup, error and output order as the
	/// roomRolloffFactor getter.
	/// </summary>
	[VisualLogicBlock("diffusion", "UnityEngine/AudioReverbZone", ParentName = "AudioReverbZone Get")]
    [VisualLogicBlockDescription("Return diffusion (Single) property of AudioReverbZone")]
    public class AudioReverbZonediffusionGet : LogicBlock
	{
		public Variable         AudioReverbZoneIn;
		/// <summary>
		/// Holds the diffusion float after a successful In; not written when the zone is missing.
		/// </summary>
		public Variable               diffusionOut;
		[Parameter(VariableType.OUTPUT, typeof(System.String), Name = "Error Message")]public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In() {
			var instance = AudioReverbZoneIn.Value as UnityEngine.AudioReverbZone;
			var flagObjectNotNull = (instance != null);
			if (!flagObjectNotNull) {
				errorMessage.Value = "AudioReverbZone is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (flagObjectNotNull) {
				// Single read of the live component value; no caching between calls.
				diffusionOut.Value = instance.diffusion;
				ActivateTrigger();
				return;
			}
		}
	}

	/// <summary>
	/// Set block for diffusion, built like the roomRolloffFactor setter.
	/// </summary>
	[VisualLogicBlock("diffusion", "UnityEngine/AudioReverbZone", ParentName = "AudioReverbZone Set")]
    [VisualLogicBlockDescription("Sets diffusion (Single) property of AudioReverbZone")]
    public class AudioReverbZonediffusionSet : LogicBlock
	{
		public Variable         AudioReverbZoneIn;
		/// <summary>
		/// Read once per In call and cast to float; for example, a stored 0.5f becomes a diffusion
		/// of 0.5 on the zone.
		/// </summary>
		public Variable                 diffusionIn;
		public Variable      AudioReverbZoneOut;
		[Parameter(VariableType.OUTPUT, typeof(System.String), Name = "Error Message")]public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In() {
			var instance = AudioReverbZoneIn.Value as UnityEngine.AudioReverbZone;
			var flagObjectNotNull = (instance != null);
			if (!flagObjectNotNull) {
				errorMessage.Value = "AudioReverbZone is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (flagObjectNotNull) {
				// The float cast happens before the assignment, so a value the cast rejects stops
				// the call before the zone changes.
				instance.diffusion = (float)diffusionIn.Value;
				// Passing the zone on lets a following block read back the diffusion just written.
				AudioReverbZoneOut.Value = instance;
				ActivateTrigger();
				return;
			}
		}
	}

	/// <summary>
	/// Get block for density; on success densityOut holds the zone's current density.
	/// </summary>
	[VisualLogicBlock("density", "UnityEngine/AudioReverbZone", ParentName = "AudioReverbZone Get")]
    [VisualLogicBlockDescription("Return density (Single) property of AudioReverbZone")]
    public class AudioReverbZonedensityGet : LogicBlock
	{
		public Variable         AudioReverbZoneIn;
		public Variable               densityOut;
		[Parameter(VariableType.OUTPUT, typeof(System.String), Name = "Error Message")]public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In() {
			var instance = AudioReverbZoneIn.Value as UnityEngine.AudioReverbZone;
			var flagObjectNotNull = (instance != null);
			if (!flagObjectNotNull) {
				errorMessage.Value = "AudioReverbZone is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (flagObjectNotNull) {
				// Reads density only after the zone check passed, so this access never runs on a
				// missing zone.
				densityOut.Value = instance.density;
				ActivateTrigger();
				return;
			}
		}
	}

	/// <summary>
	/// Set block for density, built like the other float setters.
	/// </summary>
	[VisualLogicBlock("density", "UnityEngine/AudioReverbZone", ParentName = "AudioReverbZone Set")]
    [VisualLogicBlockDescription("Sets density (Single) property of AudioReverbZone")]
    public class AudioReverbZonedensitySet : LogicBlock
	{
		public Variable         AudioReverbZoneIn;
		public Variable                 densityIn;
		public Variable      AudioReverbZoneOut;
		[Parameter(VariableType.OUTPUT, typeof(System.String), Name = "Error Message")]public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In() {
			var instance = AudioReverbZoneIn.Value as UnityEngine.AudioReverbZone;
			var flagObjectNotNull = (instance != null);
			if (!flagObjectNotNull) {
				errorMessage.Value = "AudioReverbZone is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (flagObjectNotNull) {
				// The value from densityIn replaces the zone's density; In stores nothing else.
				instance.density = (float)densityIn.Value;
				AudioReverbZoneOut.Value = instance;
				ActivateTrigger();
				return;
			}
		}
	}

	/// <summary>
	/// Reads enabled, which the parent name files under inherited properties; the Obsolete
	/// attribute makes the compiler warn wherever this class is referenced in code.
	/// </summary>
	[VisualLogicBlock("enabled", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Get")]
    [Obsolete]
    [VisualLogicBlockDescription("Return enabled (Boolean) property of AudioReverbZone")]
    public class AudioReverbZoneenabledGet : LogicBlock
	{
		public Variable         AudioReverbZoneIn;
		/// <summary>
		/// Unlike the float outputs above, this one carries a Parameter attribute stating its type
		/// as Boolean and its display name.
		/// </summary>
		[Parameter(VariableType.OUTPUT,  typeof(System.Boolean), Name="enabled")]public  Variable                                          enabledOut;
		[Parameter(VariableType.OUTPUT, typeof(System.String), Name = "Error Message")]public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In() {
			var instance = AudioReverbZoneIn.Value as UnityEngine.AudioReverbZone;
			var flagObjectNotNull = (instance != null);
			if (!flagObjectNotNull) {
				errorMessage.Value = "AudioReverbZone is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (flagObjectNotNull) {
				// A disabled zone still passes the null check, so this returns false for it rather
				// than taking the Error path.
				enabledOut.Value = instance.enabled;
				ActivateTrigger();
				return;
			}
		}
	}

	/// <summary>
	/// Set block for enabled; since a disabled component is not null, the same block can both
	/// switch a zone off and switch it on again.
	/// </summary>
	[VisualLogicBlock("enabled", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Set")]
    [Obsolete]
    [VisualLogicBlockDescription("Sets enabled (Boolean) property of AudioReverbZone")]
    public class AudioReverbZoneenabledSet : LogicBlock
	{
		public Variable         AudioReverbZoneIn;
		/// <summary>
		/// Declared as a Boolean input; In casts it with (bool), so it must hold a bool value.
		/// </summary>
		[Parameter(VariableType.INPUT,   typeof(System.Boolean), Name="enabled")]public  Variable                                          enabledIn;
		public Variable    AudioReverbZoneOut;
		[Parameter(VariableType.OUTPUT, typeof(System.String), Name = "Error Message")]public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In() {
			var instance = AudioReverbZoneIn.Value as UnityEngine.AudioReverbZone;
			var flagObjectNotNull = (instance != null);
			if (!flagObjectNotNull) {
				errorMessage.Value = "AudioReverbZone is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (flagObjectNotNull) {
				// Toggling enabled does not destroy the zone, so the instance passed on below
				// stays usable by later blocks.
				instance.enabled = (bool)enabledIn.Value;
				// Hands on the zone after the change so following blocks act on its new enabled
				// state.
				AudioReverbZoneOut.Value = instance;
				ActivateTrigger();
				return;
			}
		}
	}

	/// <summary>
	/// Reads the transform of the GameObject that carries the zone; listed with the inherited
	/// getters.
	/// </summary>
	[Obsolete]
    [VisualLogicBlock("transform", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Get")]
    [VisualLogicBlockDescription("Return transform (Transform) property of AudioReverbZone")]
    public class AudioReverbZonetransformGet : LogicBlock
	{
		public Variable         AudioReverbZoneIn;
		[Parameter(VariableType.OUTPUT,  typeof(UnityEngine.Transform), Name="transform")]public  Variable                transformOut;
		[Parameter(VariableType.OUTPUT, typeof(System.String), Name = "Error Message")]public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In() {
			var instance = AudioReverbZoneIn.Value as UnityEngine.AudioReverbZone;
			var flagObjectNotNull = (instance != null);
			if (!flagObjectNotNull) {
				errorMessage.Value = "AudioReverbZone is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (flagObjectNotNull) {
				// A component always belongs to a GameObject, so this read has a value whenever
				// the null check passed.
				transformOut.Value = instance.transform;
				ActivateTrigger();
				return;
			}
		}
	}

	/// <summary>
	/// Returns the rigidbody reached through the zone, as given by the inherited accessor.
	/// </summary>
	[VisualLogicBlock("rigidbody", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Get")]
    [VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of AudioReverbZone")]
    [Obsolete]
    public class AudioReverbZonerigidbodyGet : LogicBlock
	{
		public Variable         AudioReverbZoneIn;
		[Parameter(VariableType.OUTPUT,  typeof(UnityEngine.Rigidbody), Name="rigidbody")]public  Variable                rigidbodyOut;
		[Parameter(VariableType.OUTPUT, typeof(System.String), Name = "Error Message")]public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In() {
			var instance = AudioReverbZoneIn.Value as UnityEngine.AudioReverbZone;
			var flagObjectNotNull = (instance != null);
			if (!flagObjectNotNull) {
				errorMessage.Value = "AudioReverbZone is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (flagObjectNotNull) {
				// The result is not checked, so rigidbodyOut may end up null while the success
				// trigger still fires.
				rigidbodyOut.Value = instance.rigidbody;
				ActivateTrigger();
				return;
			}
		}
	}

	/// <summary>
	/// Reads rigidbody2D; unlike most inherited getters here, this class has no Obsolete attribute,
	/// so referencing it in code gives no compiler warning.
	/// </summary>
	[VisualLogicBlock("rigidbody2D", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Get")]
    [VisualLogicBlockDescription("Return rigidbody2D (Rigidbody2D) property of AudioReverbZone")]
    public class AudioReverbZonerigidbody2DGet : LogicBlock
	{
		public Variable         AudioReverbZoneIn;
		/// <summary>
		/// Typed as Rigidbody2D by its Parameter attribute; its field name uses a lower-case d.
		/// </summary>
		[Parameter(VariableType.OUTPUT,  typeof(UnityEngine.Rigidbody2D), Name="rigidbody2D")]public  Variable                rigidbody2dOut;
		[Parameter(VariableType.OUTPUT, typeof(System.String), Name = "Error Message")]public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In() {
			var instance = AudioReverbZoneIn.Value as UnityEngine.AudioReverbZone;
			var flagObjectNotNull = (instance != null);
			if (!flagObjectNotNull) {
				errorMessage.Value = "AudioReverbZone is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (flagObjectNotNull) {
				// As with rigidbody, a null result still counts as success here.
				rigidbody2dOut.Value = instance.rigidbody2D;
				ActivateTrigger();
				return;
			}
		}
	}

	/// <summary>
	/// Reads the camera reached through the zone; marked Obsolete like most inherited getters.
	/// </summary>
	[Obsolete]
    [VisualLogicBlock("camera", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Get")]
    [VisualLogicBlockDescription("Return camera (Camera) property of AudioReverbZone")]
    public class AudioReverbZonecameraGet : LogicBlock
	{
		public Variable         AudioReverbZoneIn;
		/// <summary>
		/// Has no Parameter attribute, unlike the other inherited outputs in this file.
		/// </summary>
		public Variable                  cameraOut;
		[Parameter(VariableType.OUTPUT, typeof(System.String), Name = "Error Message")]public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In() {
			var instance = AudioReverbZoneIn.Value as UnityEngine.AudioReverbZone;
			var flagObjectNotNull = (instance != null);
			if (!flagObjectNotNull) {
				errorMessage.Value = "AudioReverbZone is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (flagObjectNotNull) {
				// The value is stored unchecked; a null camera is passed on as a normal result.
				cameraOut.Value = instance.camera;
				ActivateTrigger();
				return;
			}
		}
	}

	/// <summary>
	/// Reads the light reached through the zone.
	/// </summary>
	[Obsolete]
    [VisualLogicBlock("light", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Get")]
    [VisualLogicBlockDescription("Return light (Light) property of AudioReverbZone")]
    public class AudioReverbZonelightGet : LogicBlock
	{
		public Variable         AudioReverbZoneIn;
		[Parameter(VariableType.OUTPUT,  typeof(UnityEngine.Light), Name="light")]public  Variable                     lightOut;
		[Parameter(VariableType.OUTPUT, typeof(System.String), Name = "Error Message")]public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In() {
			var instance = AudioReverbZoneIn.Value as UnityEngine.AudioReverbZone;
			var flagObjectNotNull = (instance != null);
			if (!flagObjectNotNull) {
				errorMessage.Value = "AudioReverbZone is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (flagObjectNotNull) {
				// Only the zone is checked; the light itself may be null in the output.
				lightOut.Value = instance.light;
				ActivateTrigger();
				return;
			}
		}
	}

	/// <summary>
	/// Reads the animation reached through the zone.
	/// </summary>
	[VisualLogicBlock("animation", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Get")]
    [Obsolete]
    [VisualLogicBlockDescription("Return animation (Animation) property of AudioReverbZone")]
    public class AudioReverbZoneanimationGet : LogicBlock
	{
		public Variable         AudioReverbZoneIn;
		[Parameter(VariableType.OUTPUT,  typeof(UnityEngine.Animation), Name="animation")]public  Variable                  animationOut;
		[Parameter(VariableType.OUTPUT, typeof(System.String), Name = "Error Message")]public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In() {
			var instance = AudioReverbZoneIn.Value as UnityEngine.AudioReverbZone;
			var flagObjectNotNull = (instance != null);
			if (!flagObjectNotNull) {
				errorMessage.Value = "AudioReverbZone is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (flagObjectNotNull) {
				// Stored as is; downstream blocks must handle a null animation themselves.
				animationOut.Value = instance.animation;
				ActivateTrigger();
				return;
			}
		}
	}

	/// <summary>
	/// Reads constantForce reached through the zone.
	/// </summary>
	[Obsolete]
    [VisualLogicBlock("constantForce", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Get")]
    [VisualLogicBlockDescription("Return constantForce (ConstantForce) property of AudioReverbZone")]
    public class AudioReverbZoneconstantForceGet : LogicBlock
	{
		public Variable         AudioReverbZoneIn;
		[Parameter(VariableType.OUTPUT,  typeof(UnityEngine.ConstantForce), Name="constantForce")]public  Variable      constantforceOut;
		[Parameter(VariableType.OUTPUT, typeof(System.String), Name = "Error Message")]public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In() {
			var instance = AudioReverbZoneIn.Value as UnityEngine.AudioReverbZone;
			var flagObjectNotNull = (instance != null);
			if (!flagObjectNotNull) {
				errorMessage.Value = "AudioReverbZone is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (flagObjectNotNull) {
				// Success here means only that the zone existed, not that the result is non-null.
				constantforceOut.Value = instance.constantForce;
				ActivateTrigger();
				return;
			}
		}
	}

	/// <summary>
	/// Reads the renderer reached through the zone.
	/// </summary>
	[Obsolete]
    [VisualLogicBlock("renderer", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Get")]
    [VisualLogicBlockDescription("Return renderer (Renderer) property of AudioReverbZone")]
    public class AudioReverbZonerendererGet : LogicBlock
	{
		public Variable         AudioReverbZoneIn;
		[Parameter(VariableType.OUTPUT,  typeof(UnityEngine.Renderer), Name="renderer")]public  Variable                   rendererOut;
		[Parameter(VariableType.OUTPUT, typeof(System.String), Name = "Error Message")]public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In() {
			var instance = AudioReverbZoneIn.Value as UnityEngine.AudioReverbZone;
			var flagObjectNotNull = (instance != null);
			if (!flagObjectNotNull) {
				errorMessage.Value = "AudioReverbZone is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (flagObjectNotNull) {
				// A null renderer is passed on unchanged and the success trigger still fires.
				rendererOut.Value = instance.renderer;
				ActivateTrigger();
				return;
			}
		}
	}

	/// <summary>
	/// Reads the AudioSource reached through the zone under the name audio.
	/// </summary>
	[Obsolete]
    [VisualLogicBlock("audio", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Get")]
    [VisualLogicBlockDescription("Return audio (AudioSource) property of AudioReverbZone")]
    public class AudioReverbZoneaudioGet : LogicBlock
	{
		public Variable         AudioReverbZoneIn;
		[Parameter(VariableType.OUTPUT,  typeof(UnityEngine.AudioSource), Name="audio")]public  Variable                 audioOut;
		[Parameter(VariableType.OUTPUT, typeof(System.String), Name = "Error Message")]public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In() {
			var instance = AudioReverbZoneIn.Value as UnityEngine.AudioReverbZone;
			var flagObjectNotNull = (instance != null);
			if (!flagObjectNotNull) {
				errorMessage.Value = "AudioReverbZone is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (flagObjectNotNull) {
				// The zone check is the only guard; audioOut may receive null.
				audioOut.Value = instance.audio;
				ActivateTrigger();
				return;
			}
		}
	}

	/// <summary>
	/// Reads guiText reached through the zone; last of the inherited getters and built the same
	/// way.
	/// </summary>
	[Obsolete]
    [VisualLogicBlock("guiText", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Get")]
    [VisualLogicBlockDescription("Return guiText (GUIText) property of AudioReverbZone")]
    public class AudioReverbZoneguiTextGet : LogicBlock
	{
		public Variable         AudioReverbZoneIn;
		[Parameter(VariableType.OUTPUT,  typeof(UnityEngine.GUIText), Name="guiText")]public  Variable            guitextOut;
		[Parameter(VariableType.OUTPUT, typeof(System.String), Name = "Error Message")]public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In() {
			var instance = AudioReverbZoneIn.Value as UnityEngine.AudioReverbZone;
			var flagObjectNotNull = (instance != null);
			if (!flagObjectNotNull) {
				errorMessage.Value = "AudioReverbZone is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (flagObjectNotNull) {
				// Stored unchecked like the other inherited reads; a null result still leads to
				// the success trigger.
				guitextOut.Value = instance.guiText;
				ActivateTrigger();
				return;
			}
		}
	}
}
