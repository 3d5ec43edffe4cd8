/*
 * Wraps single properties of a UnityEngine.Light as visual logic blocks. Eighteen of them are
 * getters that copy one property into an output Variable, and one is a setter that writes the tag.
 * Every block runs the same sequence. OnInitializeDefaultData registers the "Exit" and "Error"
 * trigger names. Then the [EntryTrigger] In method casts LightIn.Value to Light. If no light is
 * present, it writes errorMessage and fires "Error"; otherwise it writes its output and calls the
 * parameterless ActivateTrigger. Beyond their Variable fields the blocks hold no state, so each In
 * call reads LightIn afresh.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region Methods

	#endregion

	#region Units
	/// <summary>
	/// Exposes the Light's rigidbody2D property and lists it under the "[Inherited] Light Get"
	/// parent, which every getter in this file shares.
	/// </summary>
	[VisualLogicBlock("rigidbody2D", "UnityEngine/Light", ParentName = "[Inherited] Light Get")]
	[VisualLogicBlockDescription("Return rigidbody2D (Rigidbody2D) property of Light")]
	public class Lightrigidbody2DGet : LogicBlock
	{
		/// <summary>
		/// Input holding the Light to read; any value that is not a UnityEngine.Light, null
		/// included, is handled as a missing light.
		/// </summary>
		public Variable LightIn;

		[Parameter(VariableType.Out, typeof(UnityEngine.Rigidbody2D), Name = "rigidbody2D")]
		public Variable rigidbody2dOut;


		/// <summary>
		/// Written only on the failure path, so after a successful run it still holds whatever an
		/// earlier failed run left, e.g. "Light is NULL".
		/// </summary>
		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			// Both names are registered before In can run; "Error" must match the exact string
			// that In passes to ActivateTrigger on failure.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
			// The as cast yields null instead of throwing when the value has another type, so a
			// wrong type and an empty input both end in the Error branch.
			var Light = LightIn.Value as UnityEngine.Light;
			// Light is statically a UnityEngine.Object, so this uses Unity's overloaded
			// inequality, which also counts a destroyed Light as null.
			var isNotNull = Light != null;
			if (isNotNull == false)
			{
				// The message is set before the trigger fires so blocks wired to Error can already
				// read it; rigidbody2dOut keeps its previous value.
				errorMessage.Value = "Light is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (isNotNull)
			{
				// A GameObject with no Rigidbody2D gives null here, and that null still goes out
				// through the success path, not through Error.
				rigidbody2dOut.Value = Light.rigidbody2D;
				ActivateTrigger();
			}
		}
	}
	/// <summary>
	/// Marked [Obsolete()], so C# code that references this class gets a compiler warning; the
	/// block's runtime behaviour matches the other getters.
	/// </summary>
	[Obsolete()]
	[VisualLogicBlock("camera", "UnityEngine/Light", ParentName = "[Inherited] Light Get")]
	[VisualLogicBlockDescription("Return camera (Camera) property of Light")]
	public class LightcameraGet : LogicBlock
	{
		public Variable LightIn;

		/// <summary>
		/// Unlike the other getters' outputs, this field carries no Parameter attribute, so no
		/// output type or display name is declared for it here.
		/// </summary>
		public Variable cameraOut;


		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
			var Light = LightIn.Value as UnityEngine.Light;
			var isNotNull = Light != null;
			if (isNotNull == false)
			{
				// Same failure contract as every block here: message first, then the "Error"
				// trigger, then return without touching cameraOut.
				errorMessage.Value = "Light is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (isNotNull)
			{
				// Copies whatever the camera property returns, null included, and reports success.
				cameraOut.Value = Light.camera;
				ActivateTrigger();
			}
		}
	}
	[VisualLogicBlock("light", "UnityEngine/Light", ParentName = "[Inherited] Light Get")]
	[VisualLogicBlockDescription("Return light (Light) property of Light")]
	[Obsolete()]
	public class LightlightGet : LogicBlock
	{
		public Variable LightIn;

		/// <summary>
		/// Typed as UnityEngine.Light, the same type as the input, so one of these blocks can feed
		/// another's LightIn.
		/// </summary>
		[Parameter(VariableType.Out, typeof(UnityEngine.Light), Name = "light")]
		public Variable lightOut;


		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
			var Light = LightIn.Value as UnityEngine.Light;
			var isNotNull = Light != null;
			if (isNotNull == false)
			{
				errorMessage.Value = "Light is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (isNotNull)
			{
				// Reads the light property from the input Light itself; the result goes out on the
				// success path even when it is null.
				lightOut.Value = Light.light;
				ActivateTrigger();
			}
		}
	}
	[Obsolete()]
	[VisualLogicBlock("animation", "UnityEngine/Light", ParentName = "[Inherited] Light Get")]
	[VisualLogicBlockDescription("Return animation (Animation) property of Light")]
	public class LightanimationGet : LogicBlock
	{
		public Variable LightIn;

		[Parameter(VariableType.Out, typeof(UnityEngine.Animation), Name = "animation")]
		public Variable animationOut;


		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			// Registration happens at default-data setup, before any In call can activate these
			// names.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
			var Light = LightIn.Value as UnityEngine.Light;
			var isNotNull = Light != null;
			if (isNotNull == false)
			{
				errorMessage.Value = "Light is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (isNotNull)
			{
				// An absent Animation component yields null here and still counts as success.
				animationOut.Value = Light.animation;
				ActivateTrigger();
			}
		}
	}
	[Obsolete()]
	[VisualLogicBlock("constantForce", "UnityEngine/Light", ParentName = "[Inherited] Light Get")]
	[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of Light")]
	public class LightconstantForceGet : LogicBlock
	{
		public Variable LightIn;

		[Parameter(VariableType.Out, typeof(UnityEngine.ConstantForce), Name = "constantForce")]
		public Variable constantforceOut;


		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
			// A wrong type on LightIn and a missing Light give the same message, so the text alone
			// cannot tell the two apart.
			var Light = LightIn.Value as UnityEngine.Light;
			var isNotNull = Light != null;
			if (isNotNull == false)
			{
				errorMessage.Value = "Light is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (isNotNull)
			{
				// Only the constantforceOut output changes; errorMessage is not cleared on this
				// path.
				constantforceOut.Value = Light.constantForce;
				ActivateTrigger();
			}
		}
	}
	[Obsolete()]
	[VisualLogicBlock("renderer", "UnityEngine/Light", ParentName = "[Inherited] Light Get")]
	[VisualLogicBlockDescription("Return renderer (Renderer) property of Light")]
	public class LightrendererGet : LogicBlock
	{
		public Variable LightIn;

		/// <summary>
		/// Declared as UnityEngine.Renderer, so a connected block sees the base Renderer type
		/// whatever concrete renderer is present.
		/// </summary>
		[Parameter(VariableType.Out, typeof(UnityEngine.Renderer), Name = "renderer")]
		public Variable rendererOut;


		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
			var Light = LightIn.Value as UnityEngine.Light;
			var isNotNull = Light != null;
			if (isNotNull == false)
			{
				errorMessage.Value = "Light is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (isNotNull)
			{
				// The value is read at the moment In runs; later changes to the GameObject's
				// renderer do not update rendererOut.
				rendererOut.Value = Light.renderer;
				ActivateTrigger();
			}
		}
	}
	[Obsolete()]
	[VisualLogicBlock("audio", "UnityEngine/Light", ParentName = "[Inherited] Light Get")]
	[VisualLogicBlockDescription("Return audio (AudioSource) property of Light")]
	public class LightaudioGet : LogicBlock
	{
		public Variable LightIn;

		/// <summary>
		/// The output is typed AudioSource, matching the audio property's declared type in the
		/// description.
		/// </summary>
		[Parameter(VariableType.Out, typeof(UnityEngine.AudioSource), Name = "audio")]
		public Variable audioOut;


		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
			var Light = LightIn.Value as UnityEngine.Light;
			var isNotNull = Light != null;
			if (isNotNull == false)
			{
				errorMessage.Value = "Light is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (isNotNull)
			{
				// A GameObject without an AudioSource gives null here, reported through the
				// success path.
				audioOut.Value = Light.audio;
				ActivateTrigger();
			}
		}
	}
	[Obsolete()]
	[VisualLogicBlock("guiText", "UnityEngine/Light", ParentName = "[Inherited] Light Get")]
	[VisualLogicBlockDescription("Return guiText (GUIText) property of Light")]
	public class LightguiTextGet : LogicBlock
	{
		public Variable LightIn;

		/// <summary>
		/// Output type and display name come from this attribute; the field name itself is
		/// lowercase guitextOut.
		/// </summary>
		[Parameter(VariableType.Out, typeof(UnityEngine.GUIText), Name = "guiText")]
		public Variable guitextOut;


		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
			var Light = LightIn.Value as UnityEngine.Light;
			var isNotNull = Light != null;
			if (isNotNull == false)
			{
				errorMessage.Value = "Light is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (isNotNull)
			{
				// As with every getter, the output is written before ActivateTrigger so downstream
				// blocks read the new value.
				guitextOut.Value = Light.guiText;
				ActivateTrigger();
			}
		}
	}
	[VisualLogicBlock("networkView", "UnityEngine/Light", ParentName = "[Inherited] Light Get")]
	[VisualLogicBlockDescription("Return networkView (NetworkView) property of Light")]
	[Obsolete()]
	public class LightnetworkViewGet : LogicBlock
	{
		public Variable LightIn;

		/// <summary>
		/// The value is read once per In call and is not cached between calls.
		/// </summary>
		[Parameter(VariableType.Out, typeof(UnityEngine.NetworkView), Name = "networkView")]
		public Variable networkviewOut;


		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
			var Light = LightIn.Value as UnityEngine.Light;
			var isNotNull = Light != null;
			if (isNotNull == false)
			{
				errorMessage.Value = "Light is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (isNotNull)
			{
				// Copies networkView as returned, without checking it for null.
				networkviewOut.Value = Light.networkView;
				ActivateTrigger();
			}
		}
	}
	[VisualLogicBlock("guiTexture", "UnityEngine/Light", ParentName = "[Inherited] Light Get")]
	[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of Light")]
	[Obsolete()]
	public class LightguiTextureGet : LogicBlock
	{
		public Variable LightIn;

		/// <summary>
		/// Output typed GUITexture, as the block description states.
		/// </summary>
		[Parameter(VariableType.Out, typeof(UnityEngine.GUITexture), Name = "guiTexture")]
		public Variable guitextureOut;


		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
			var Light = LightIn.Value as UnityEngine.Light;
			var isNotNull = Light != null;
			if (isNotNull == false)
			{
				errorMessage.Value = "Light is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (isNotNull)
			{
				// A null result is not treated as an error; only a missing Light reaches the Error
				// trigger.
				guitextureOut.Value = Light.guiTexture;
				ActivateTrigger();
			}
		}
	}
	[VisualLogicBlock("collider", "UnityEngine/Light", ParentName = "[Inherited] Light Get")]
	[VisualLogicBlockDescription("Return collider (Collider) property of Light")]
	[Obsolete()]
	public class LightcolliderGet : LogicBlock
	{
		public Variable LightIn;

		/// <summary>
		/// Declared as the base Collider type, so any concrete collider stored here passes through
		/// unchanged.
		/// </summary>
		[Parameter(VariableType.Out, typeof(UnityEngine.Collider), Name = "collider")]
		public Variable colliderOut;


		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
			var Light = LightIn.Value as UnityEngine.Light;
			var isNotNull = Light != null;
			if (isNotNull == false)
			{
				errorMessage.Value = "Light is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (isNotNull)
			{
				// When the GameObject has no collider the output becomes null while the block
				// still reports success.
				colliderOut.Value = Light.collider;
				ActivateTrigger();
			}
		}
	}
	/// <summary>
	/// Carries no [Obsolete()] attribute, so referencing this class from C# raises no compiler
	/// warning.
	/// </summary>
	[VisualLogicBlock("collider2D", "UnityEngine/Light", ParentName = "[Inherited] Light Get")]
	[VisualLogicBlockDescription("Return collider2D (Collider2D) property of Light")]
	public class Lightcollider2DGet : LogicBlock
	{
		public Variable LightIn;

		[Parameter(VariableType.Out, typeof(UnityEngine.Collider2D), Name = "collider2D")]
		public Variable collider2dOut;


		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
			var Light = LightIn.Value as UnityEngine.Light;
			var isNotNull = Light != null;
			if (isNotNull == false)
			{
				errorMessage.Value = "Light is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (isNotNull)
			{
				// Copies collider2D; the 2D and 3D collider getters are separate blocks with
				// separate output types.
				collider2dOut.Value = Light.collider2D;
				ActivateTrigger();
			}
		}
	}
	[VisualLogicBlock("hingeJoint", "UnityEngine/Light", ParentName = "[Inherited] Light Get")]
	[VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of Light")]
	[Obsolete()]
	public class LighthingeJointGet : LogicBlock
	{
		public Variable LightIn;

		/// <summary>
		/// Output typed HingeJoint; the input is still the Light, not the GameObject.
		/// </summary>
		[Parameter(VariableType.Out, typeof(UnityEngine.HingeJoint), Name = "hingeJoint")]
		public Variable hingejointOut;


		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
			var Light = LightIn.Value as UnityEngine.Light;
			var isNotNull = Light != null;
			if (isNotNull == false)
			{
				errorMessage.Value = "Light is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (isNotNull)
			{
				// Null when no HingeJoint is present, with no branch to Error for that case.
				hingejointOut.Value = Light.hingeJoint;
				ActivateTrigger();
			}
		}
	}
	[VisualLogicBlock("particleEmitter", "UnityEngine/Light", ParentName = "[Inherited] Light Get")]
	[VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of Light")]
	[Obsolete()]
	public class LightparticleEmitterGet : LogicBlock
	{
		public Variable LightIn;

		/// <summary>
		/// The display name "particleEmitter" comes from the attribute, not from the field name
		/// particleemitterOut.
		/// </summary>
		[Parameter(VariableType.Out, typeof(UnityEngine.ParticleEmitter), Name = "particleEmitter")]
		public Variable particleemitterOut;


		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
			var Light = LightIn.Value as UnityEngine.Light;
			var isNotNull = Light != null;
			if (isNotNull == false)
			{
				errorMessage.Value = "Light is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (isNotNull)
			{
				// Only a missing Light stops this assignment; a null property value is stored as
				// is.
				particleemitterOut.Value = Light.particleEmitter;
				ActivateTrigger();
			}
		}
	}
	/// <summary>
	/// Like collider2D and rigidbody2D, this getter has no [Obsolete()] attribute.
	/// </summary>
	[VisualLogicBlock("particleSystem", "UnityEngine/Light", ParentName = "[Inherited] Light Get")]
	[VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of Light")]
	public class LightparticleSystemGet : LogicBlock
	{
		public Variable LightIn;

		[Parameter(VariableType.Out, typeof(UnityEngine.ParticleSystem), Name = "particleSystem")]
		public Variable particlesystemOut;


		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
			var Light = LightIn.Value as UnityEngine.Light;
			var isNotNull = Light != null;
			if (isNotNull == false)
			{
				errorMessage.Value = "Light is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (isNotNull)
			{
				// Copies particleSystem, possibly null, and then fires the success trigger.
				particlesystemOut.Value = Light.particleSystem;
				ActivateTrigger();
			}
		}
	}
	[VisualLogicBlock("gameObject", "UnityEngine/Light", ParentName = "[Inherited] Light Get")]
	[VisualLogicBlockDescription("Return gameObject (GameObject) property of Light")]
	[Obsolete()]
	public class LightgameObjectGet : LogicBlock
	{
		public Variable LightIn;

		/// <summary>
		/// For a live component this is the GameObject the Light is attached to.
		/// </summary>
		[Parameter(VariableType.Out, typeof(UnityEngine.GameObject), Name = "gameObject")]
		public Variable gameobjectOut;


		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
			var Light = LightIn.Value as UnityEngine.Light;
			var isNotNull = Light != null;
			if (isNotNull == false)
			{
				errorMessage.Value = "Light is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (isNotNull)
			{
				// A Light that passed the null check is attached to a GameObject, so this output
				// is that owning object.
				gameobjectOut.Value = Light.gameObject;
				ActivateTrigger();
			}
		}
	}
	[Obsolete()]
	[VisualLogicBlock("tag", "UnityEngine/Light", ParentName = "[Inherited] Light Get")]
	[VisualLogicBlockDescription("Return tag (String) property of Light")]
	public class LighttagGet : LogicBlock
	{
		public Variable LightIn;

		/// <summary>
		/// Output typed System.String; the tag belongs to the GameObject, so every component on it
		/// reports the same tag.
		/// </summary>
		[Parameter(VariableType.Out, typeof(System.String), Name = "tag")]
		public Variable tagOut;


		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
			var Light = LightIn.Value as UnityEngine.Light;
			var isNotNull = Light != null;
			if (isNotNull == false)
			{
				errorMessage.Value = "Light is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (isNotNull)
			{
				// Reads the current tag at call time; a LighttagSet block run later does not
				// update this output.
				tagOut.Value = Light.tag;
				ActivateTrigger();
			}
		}
	}
	/// <summary>
	/// The only setter in this file; it is grouped under "[Inherited] Light Set" instead of the
	/// shared getter parent.
	/// </summary>
	[VisualLogicBlock("tag", "UnityEngine/Light", ParentName = "[Inherited] Light Set")]
	[VisualLogicBlockDescription("Sets tag (String) property of Light")]
	[Obsolete()]
	public class LighttagSet : LogicBlock
	{
		public Variable LightIn;

		/// <summary>
		/// New tag value; its type is declared as System.String, and In casts it explicitly before
		/// writing.
		/// </summary>
		[Parameter(VariableType.In, typeof(System.String), Name = "tag")]
		public Variable tagIn;

		/// <summary>
		/// Receives the same Light after the write so a following block can chain on it; it is left
		/// unset when the input is missing.
		/// </summary>
		public Variable LightOut;


		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
			var Light = LightIn.Value as UnityEngine.Light;
			var isNotNull = Light != null;
			if (isNotNull == false)
			{
				// On failure neither the tag nor LightOut is written.
				errorMessage.Value = "Light is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (isNotNull)
			{
				// The explicit cast lets a null value through but throws InvalidCastException for
				// a non-string value, which leaves In before either trigger fires. The write
				// changes the GameObject's tag, so it affects every component on that object.
				Light.tag = (System.String)tagIn.Value;
				// Set after the tag write, so LightOut is only updated when the assignment above
				// completed.
				LightOut.Value = Light;
				ActivateTrigger();
			}
		}
	}
	[Obsolete()]
	[VisualLogicBlock("name", "UnityEngine/Light", ParentName = "[Inherited] Light Get")]
	[VisualLogicBlockDescription("Return name (String) property of Light")]
	public class LightnameGet : LogicBlock
	{
		public Variable LightIn;

		/// <summary>
		/// Output typed System.String, carrying the name read from the Light.
		/// </summary>
		[Parameter(VariableType.Out, typeof(System.String), Name = "name")]
		public Variable nameOut;


		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		[EntryTrigger]
		public void In()
		{
			var Light = LightIn.Value as UnityEngine.Light;
			var isNotNull = Light != null;
			if (isNotNull == false)
			{
				errorMessage.Value = "Light is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if (isNotNull)
			{
				// A component's name is its GameObject's name in Unity, e.g. a Light on a
				// GameObject named "Lamp" yields "Lamp".
				nameOut.Value = Light.name;
				ActivateTrigger();
			}
		}
	}
	#endregion
}
