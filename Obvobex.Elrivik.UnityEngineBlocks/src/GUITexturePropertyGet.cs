/*
 * Exposes members of Unity's GUITexture as visual logic blocks, with one LogicBlock subclass for
 * each property read, property write or method call. Each block declares its ports as public
 * Variable fields and registers its named output triggers in OnInitializeDefaultData. Its work
 * happens in In, which is marked as the entry trigger. The property blocks turn a bad input into a
 * message in errorMessage plus the Error trigger; otherwise they store a result and call
 * ActivateTrigger with no name. The setter blocks also pass the written instance on, so that later
 * blocks can keep working on it.
 */
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Reads the collider property that GUITexture inherits. The type carries ObsoleteAttribute, so
	/// the C# compiler warns wherever code names it directly.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return collider (Collider) property of GUITexture")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("collider","UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Get" )]
	[System.ObsoleteAttribute()]
	public class GUITexturecolliderGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		/// <summary>
		/// Input port that holds the object to read. Any value that is not a GUITexture, including
		/// null, ends on the Error trigger.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable GUITextureIn;

		/// <summary>
		/// Output port for the collider. It is written only on the success path, so after an Error
		/// it keeps whatever it held before.
		/// </summary>
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.Collider), Name = "collider")]
		public Obvobex.Elrivik.Runtime.Variable colliderOut;

		/// <summary>
		/// Written only on failure and never cleared on success, so it can still hold the text of
		/// an earlier failed run.
		/// </summary>
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		/// <summary>
		/// Registers both triggers by name. The string later passed to ActivateTrigger on failure
		/// must match the "Error" name registered here.
		/// </summary>
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
		public void In()
		{
			// The as cast turns a value of the wrong type into null instead of throwing, so one
			// null test covers both a missing input and a mistyped one.
			UnityEngine.GUITexture valueCasted = GUITextureIn.Value as UnityEngine.GUITexture;
			// This comparison uses UnityEngine.Object's overloaded inequality, so a GUITexture
			// that has been destroyed also counts as null here.
			bool isNotNull = valueCasted != null;
			if(!isNotNull)
			{
				errorMessage.Value = "GUITexture is NULL";
				// Returning right after the Error trigger leaves the output port untouched, and
				// the success trigger is not fired for this run.
				ActivateTrigger("Error");
				return;
			} else if(isNotNull)
			{
				// Only the input is checked, so a null value from the property is still stored and
				// reported as success.
				colliderOut.Value = valueCasted.collider;
				ActivateTrigger();
				return;
			} else {
				return;
			}
		}
	}
	/// <summary>
	/// Same pattern as the collider block, but reads collider2D. This type has no
	/// ObsoleteAttribute, so using it raises no compiler warning.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return collider2D (Collider2D) property of GUITexture")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("collider2D","UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Get" )]
	public class GUITexturecollider2DGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable GUITextureIn;

		/// <summary>
		/// The attribute declares the port as an Out of type Collider2D with the display name
		/// collider2D. The field's own name differs in case from that display name.
		/// </summary>
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.Collider2D), Name = "collider2D")]
		public Obvobex.Elrivik.Runtime.Variable collider2dOut;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
		public void In()
		{
			// A failed cast yields null here rather than an exception, so the null test below is
			// the only guard this block has.
			UnityEngine.GUITexture valueCasted = GUITextureIn.Value as UnityEngine.GUITexture;
			bool isNotNull = valueCasted != null;
			if(!isNotNull)
			{
				errorMessage.Value = "GUITexture is NULL";
				ActivateTrigger("Error");
				return;
			} else if(isNotNull)
			{
				// The stored value may be null when the property yields nothing. Only a null
				// GUITexture takes the Error path.
				collider2dOut.Value = valueCasted.collider2D;
				ActivateTrigger();
				return;
			} else {
				return;
			}
		}
	}
	/// <summary>
	/// Reads the hingeJoint property. Like the collider block, it is marked Obsolete and sends a
	/// null or mistyped input to Error.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return hingeJoint (HingeJoint) property of GUITexture")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("hingeJoint","UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Get" )]
	[System.ObsoleteAttribute()]
	public class GUITexturehingeJointGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable GUITextureIn;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.HingeJoint), Name = "hingeJoint")]
		public Obvobex.Elrivik.Runtime.Variable hingejointOut;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
		public void In()
		{
			// Same as-cast and null test as the other getters, including Unity's treatment of
			// destroyed objects as null.
			UnityEngine.GUITexture valueCasted = GUITextureIn.Value as UnityEngine.GUITexture;
			bool isNotNull = valueCasted != null;
			if(!isNotNull)
			{
				errorMessage.Value = "GUITexture is NULL";
				ActivateTrigger("Error");
				return;
			} else if(isNotNull)
			{
				// Passes on whatever the property returns, without checking it, and then fires the
				// unnamed success trigger.
				hingejointOut.Value = valueCasted.hingeJoint;
				ActivateTrigger();
				return;
			} else {
				return;
			}
		}
	}
	/// <summary>
	/// Reads the particleEmitter property through the same cast, null-check and trigger steps. The
	/// type is marked Obsolete.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return particleEmitter (ParticleEmitter) property of GUITexture")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("particleEmitter","UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Get" )]
	[System.ObsoleteAttribute()]
	public class GUITextureparticleEmitterGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable GUITextureIn;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.ParticleEmitter), Name = "particleEmitter")]
		public Obvobex.Elrivik.Runtime.Variable particleemitterOut;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
		public void In()
		{
			UnityEngine.GUITexture valueCasted = GUITextureIn.Value as UnityEngine.GUITexture;
			bool isNotNull = valueCasted != null;
			if(!isNotNull)
			{
				errorMessage.Value = "GUITexture is NULL";
				ActivateTrigger("Error");
				return;
			} else if(isNotNull)
			{
				// The result goes to particleemitterOut before the trigger fires, so any block run
				// from that trigger sees the new value.
				particleemitterOut.Value = valueCasted.particleEmitter;
				ActivateTrigger();
				return;
			} else {
				return;
			}
		}
	}
	/// <summary>
	/// Reads the particleSystem property. Unlike most of its neighbours, this block is not marked
	/// Obsolete.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return particleSystem (ParticleSystem) property of GUITexture")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("particleSystem","UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Get" )]
	public class GUITextureparticleSystemGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable GUITextureIn;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.ParticleSystem), Name = "particleSystem")]
		public Obvobex.Elrivik.Runtime.Variable particlesystemOut;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
		public void In()
		{
			UnityEngine.GUITexture valueCasted = GUITextureIn.Value as UnityEngine.GUITexture;
			bool isNotNull = valueCasted != null;
			if(!isNotNull)
			{
				errorMessage.Value = "GUITexture is NULL";
				ActivateTrigger("Error");
				return;
			} else if(isNotNull)
			{
				// The output is typed as ParticleSystem on its ParameterAttribute; the stored
				// value is whatever the property returns.
				particlesystemOut.Value = valueCasted.particleSystem;
				ActivateTrigger();
				return;
			} else {
				return;
			}
		}
	}
	/// <summary>
	/// Reads the gameObject property. Here the attributes are listed in a different order, which
	/// has no effect on how they apply.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("gameObject","UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Get" )]
	[System.ObsoleteAttribute()]
		[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return gameObject (GameObject) property of GUITexture")]
	public class GUITexturegameObjectGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable GUITextureIn;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.GameObject), Name = "gameObject")]
		public Obvobex.Elrivik.Runtime.Variable gameobjectOut;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
		public void In()
		{
			// Same guard as the other getters, so by the assignment below the input is known to be
			// a live GUITexture.
			UnityEngine.GUITexture valueCasted = GUITextureIn.Value as UnityEngine.GUITexture;
			bool isNotNull = valueCasted != null;
			if(!isNotNull)
			{
				errorMessage.Value = "GUITexture is NULL";
				ActivateTrigger("Error");
				return;
			} else if(isNotNull)
			{
				// A live component's gameObject is the object it is attached to, so on this path
				// the stored value is not null.
				gameobjectOut.Value = valueCasted.gameObject;
				ActivateTrigger();
				return;
			} else {
				return;
			}
		}
	}
	/// <summary>
	/// Reads the tag property as a string. It is paired with the tag setter block that follows.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return tag (String) property of GUITexture")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("tag","UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Get" )]
	[System.ObsoleteAttribute()]
		public class GUITexturetagGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable GUITextureIn;

		
		/// <summary>
		/// Typed as System.String, matching the string that tag returns.
		/// </summary>
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.String), Name = "tag")]
		public Obvobex.Elrivik.Runtime.Variable tagOut;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
		public void In()
		{
			UnityEngine.GUITexture valueCasted = GUITextureIn.Value as UnityEngine.GUITexture;
			bool isNotNull = valueCasted != null;
			if(!isNotNull)
			{
				errorMessage.Value = "GUITexture is NULL";
				ActivateTrigger("Error");
				return;
			} else if(isNotNull)
			{
				// Copies the tag string reference into tagOut; string is immutable, so later
				// changes to the tag do not alter the stored value.
				tagOut.Value = valueCasted.tag;
				ActivateTrigger();
				return;
			} else {
				return;
			}
		}
	}
	/// <summary>
	/// Writes the tag property and then hands the same instance on. This is the setter pattern that
	/// the name and hideFlags setters below repeat.
	/// </summary>
	[System.ObsoleteAttribute()]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets tag (String) property of GUITexture")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("tag", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Set" )]
	public class GUITexturetagSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		/// <summary>
		/// Target object to modify. It goes through the same as-cast and null check as the getter
		/// blocks before anything is written.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable GUITextureIn;
		
		/// <summary>
		/// New tag value. It is read with a direct string cast, so null passes through as null,
		/// while a non-string value throws InvalidCastException.
		/// </summary>
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(System.String), Name = "tag")]
		public Obvobex.Elrivik.Runtime.Variable tagIn;
		/// <summary>
		/// Receives the same GUITexture instance after the write, so a following block can act on
		/// the updated object.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable GUITextureOut;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
		public void In()
		{
			UnityEngine.GUITexture valueCasted = GUITextureIn.Value as UnityEngine.GUITexture;
			bool isNotNull = valueCasted != null;
			if(!isNotNull)
			{
				errorMessage.Value = "GUITexture is NULL";
				ActivateTrigger("Error");
				return;
			} else if(isNotNull)
			{
				// The property is written before GUITextureOut is set. If the cast or the write
				// throws, GUITextureOut and the triggers are left untouched.
				valueCasted.tag = (System.String)tagIn.Value;
				// Stores a reference to the modified object rather than a new one, so every block
				// that holds it sees the changed tag.
				GUITextureOut.Value = valueCasted;
				ActivateTrigger();
				return;
			} else {
				return;
			}
		}
	}
	/// <summary>
	/// Reads the name property, which comes from UnityEngine.Object.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("name","UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Get" )]
	[System.ObsoleteAttribute()]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return name (String) property of GUITexture")]
	public class GUITexturenameGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable GUITextureIn;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.String), Name = "name")]
		public Obvobex.Elrivik.Runtime.Variable nameOut;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
		public void In()
		{
			// A destroyed GUITexture fails this check too, so the name of a destroyed object is
			// never read here.
			UnityEngine.GUITexture valueCasted = GUITextureIn.Value as UnityEngine.GUITexture;
			bool isNotNull = valueCasted != null;
			if(!isNotNull)
			{
				errorMessage.Value = "GUITexture is NULL";
				ActivateTrigger("Error");
				return;
			} else if(isNotNull)
			{
				// Stores the object's name string as returned by the property.
				nameOut.Value = valueCasted.name;
				ActivateTrigger();
				return;
			} else {
				return;
			}
		}
	}
	/// <summary>
	/// Writes the name property in the same way as the tag setter: check the input, write the
	/// value, pass the instance on, then fire the unnamed trigger.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("name","UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Set" )]
	[System.ObsoleteAttribute()]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets name (String) property of GUITexture")]
	public class GUITexturenameSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable GUITextureIn;
		
		/// <summary>
		/// New name. A null value passes the string cast unchanged, and the setter receives it as
		/// is.
		/// </summary>
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(System.String), Name = "name")]
		public Obvobex.Elrivik.Runtime.Variable nameIn;
		public Obvobex.Elrivik.Runtime.Variable GUITextureOut;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
		public void In()
		{
			UnityEngine.GUITexture valueCasted = GUITextureIn.Value as UnityEngine.GUITexture;
			bool isNotNull = valueCasted != null;
			if(!isNotNull)
			{
				errorMessage.Value = "GUITexture is NULL";
				ActivateTrigger("Error");
				return;
			} else if(isNotNull)
			{
				// The write happens before the instance is forwarded, so downstream blocks see the
				// new name on the object in GUITextureOut.
				valueCasted.name = (System.String)nameIn.Value;
				GUITextureOut.Value = valueCasted;
				ActivateTrigger();
				return;
			} else {
				return;
			}
		}
	}
	/// <summary>
	/// Reads the hideFlags enum from the GUITexture, guarded by the usual null check.
	/// </summary>
	[System.ObsoleteAttribute()]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Return hideFlags (HideFlags) property of GUITexture")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("hideFlags","UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Get" )]
	public class GUITexturehideFlagsGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable GUITextureIn;

		/// <summary>
		/// Typed as HideFlags. Since Variable.Value holds an object, the enum is stored boxed.
		/// </summary>
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
		public Obvobex.Elrivik.Runtime.Variable hideflagsOut;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
		public void In()
		{
			UnityEngine.GUITexture valueCasted = GUITextureIn.Value as UnityEngine.GUITexture;
			bool isNotNull = valueCasted != null;
			if(!isNotNull)
			{
				errorMessage.Value = "GUITexture is NULL";
				ActivateTrigger("Error");
				return;
			} else if(isNotNull)
			{
				// Boxes the HideFlags value into the output port. A later reader must unbox it to
				// HideFlags.
				hideflagsOut.Value = valueCasted.hideFlags;
				ActivateTrigger();
				return;
			} else {
				return;
			}
		}
	}
	/// <summary>
	/// Writes the hideFlags enum and forwards the instance, following the same steps as the other
	/// setters.
	/// </summary>
	[System.ObsoleteAttribute()]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("Sets hideFlags (HideFlags) property of GUITexture")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("hideFlags", "UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Set" )]
	public class GUITexturehideFlagsSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable GUITextureIn;
		
		/// <summary>
		/// Must hold a boxed HideFlags value for the unboxing cast below to succeed.
		/// </summary>
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(UnityEngine.HideFlags), Name = "hideFlags")]
		public Obvobex.Elrivik.Runtime.Variable hideFlagsIn;
		public Obvobex.Elrivik.Runtime.Variable GUITextureOut;
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
		public void In()
		{
			UnityEngine.GUITexture valueCasted = GUITextureIn.Value as UnityEngine.GUITexture;
			bool isNotNull = valueCasted != null;
			if(!isNotNull)
			{
				errorMessage.Value = "GUITexture is NULL";
				ActivateTrigger("Error");
				return;
			} else if(isNotNull)
			{
				// Unboxing cast: a null value throws NullReferenceException here, so neither
				// GUITextureOut nor any trigger is reached.
				valueCasted.hideFlags = (UnityEngine.HideFlags)hideFlagsIn.Value;
				GUITextureOut.Value = valueCasted;
				ActivateTrigger();
				return;
			} else {
				return;
			}
		}
	}
	/// <summary>
	/// Calls HitTest with a screen position and a camera, then branches on the Boolean result. It
	/// registers TRUE and FALSE instead of Exit and Error, and has no null check of its own.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("GUITexture.HitTest()"+"\r\n"+
"\r\n"+
"Input parameters:"+"\r\n"+
" - GUITexture Instance (GUITexture)"+"\r\n"+
" - screenPosition (Vector3)"+"\r\n"+
" - camera (Camera)"+"\r\n"+
"\r\n"+
"Output parameters:"+"\r\n"+
" - screenPosition (Vector3)"+"\r\n"+
" - camera (Camera)"+"\r\n"+
" - result (Boolean)"+"\r\n")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("HitTest","UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do" )]
	public class GUITextureHitTestDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable GUITextureIn;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;

		/// <summary>
		/// Screen position to test. Vector3 is a struct, so the port must hold a boxed Vector3.
		/// </summary>
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(UnityEngine.Vector3), Name = "screenPosition")]
		public Obvobex.Elrivik.Runtime.Variable screenPositionIn;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.Vector3), Name = "screenPosition")]
		public Obvobex.Elrivik.Runtime.Variable screenPositionOut;
		
		/// <summary>
		/// Camera passed to HitTest. A direct cast of a null reference yields null, so an empty
		/// port reaches Unity as a null camera.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable cameraIn;

		/// <summary>
		/// Receives the same object that came in on cameraIn. It is copied after the call.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable cameraOut;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.Boolean), Name = "result")]
		public Obvobex.Elrivik.Runtime.Variable result;
		public override void OnInitializeDefaultData()
        {
            // Only FALSE is fired by name below; the true branch calls ActivateTrigger with no
            // name.
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }
		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
		public void In()
		{
			// A direct cast rather than as, so a value of another type throws
			// InvalidCastException. There is no Error trigger to route a missing instance to.
			UnityEngine.GUITexture instanceCasted = (UnityEngine.GUITexture)GUITextureIn.Value;
			// Unboxes the position; an empty position port throws NullReferenceException before
			// HitTest runs.
			result.Value = instanceCasted.HitTest((UnityEngine.Vector3)screenPositionIn.Value, (UnityEngine.Camera)cameraIn.Value);
			// Inputs are echoed to the outputs after the call, so downstream blocks can reuse them
			// without wiring back to the sources.
			screenPositionOut.Value = screenPositionIn.Value;
			cameraOut.Value = cameraIn.Value;
			// Branches on the stored result by unboxing it again. For example, a position that
			// HitTest accepts yields true and takes the unnamed ActivateTrigger call; otherwise
			// FALSE fires.
			if((System.Boolean)result.Value)
			{
				ActivateTrigger();
			} else {
				ActivateTrigger("FALSE");
			}
		}
	}
	/// <summary>
	/// Same as the block above but uses the HitTest overload without a camera. The 1 suffix only
	/// keeps the class name distinct, since both share the HitTest display name.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("GUITexture.HitTest()"+"\r\n"+
"\r\n"+
"Input parameters:"+"\r\n"+
" - GUITexture Instance (GUITexture)"+"\r\n"+
" - screenPosition (Vector3)"+"\r\n"+
"\r\n"+
"Output parameters:"+"\r\n"+
" - screenPosition (Vector3)"+"\r\n"+
" - result (Boolean)"+"\r\n")]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("HitTest","UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do" )]
	public class GUITextureHitTestDo1 : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable GUITextureIn;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.In, typeof(UnityEngine.Vector3), Name = "screenPosition")]
		public Obvobex.Elrivik.Runtime.Variable screenPositionIn;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.Vector3), Name = "screenPosition")]
		public Obvobex.Elrivik.Runtime.Variable screenPositionOut;
		
		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.Boolean), Name = "result")]
		public Obvobex.Elrivik.Runtime.Variable result;
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }
		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
		public void In()
		{
			// Cast directly as in the camera variant, so this block also expects a GUITexture to
			// be connected.
			UnityEngine.GUITexture instanceCasted = (UnityEngine.GUITexture)GUITextureIn.Value;
			// Only the position is passed here; which camera Unity uses for the test is left to
			// the engine.
			result.Value = instanceCasted.HitTest((UnityEngine.Vector3)screenPositionIn.Value);
			// Echoes the position after the call; the boxed Vector3 object itself is reused, not
			// unboxed and boxed again.
			screenPositionOut.Value = screenPositionIn.Value;
			if((System.Boolean)result.Value)
			{
				ActivateTrigger();
			} else {
				ActivateTrigger("FALSE");
			}
		}
	}
	/// <summary>
	/// Calls GetScreenRect with a camera. Unlike the HitTest blocks, it uses Exit and Error
	/// triggers with a null guard on the instance.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetScreenRect","UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do" )]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("GUITexture.GetScreenRect()"+"\r\n"+
"\r\n"+
"Input parameters:"+"\r\n"+
" - GUITexture Instance (GUITexture)"+"\r\n"+
" - camera (Camera)"+"\r\n"+
"\r\n"+
"Output parameters:"+"\r\n"+
" - camera (Camera)"+"\r\n"+
" - result (Rect)"+"\r\n")]
	public class GUITextureGetScreenRectDo : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable GUITextureIn;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;
		
		/// <summary>
		/// Camera handed to GetScreenRect, read with a direct cast after the instance check.
		/// </summary>
		public Obvobex.Elrivik.Runtime.Variable cameraIn;

		public Obvobex.Elrivik.Runtime.Variable cameraOut;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.Rect), Name = "result")]
		public Obvobex.Elrivik.Runtime.Variable result;
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
		public void In()
		{
			// Uses as with an explicit null check, so a missing or mistyped instance goes to Error
			// with its own message instead of throwing.
			UnityEngine.GUITexture instanceCasted = GUITextureIn.Value as UnityEngine.GUITexture;
			if(instanceCasted == null)
			{
				errorMessage.Value = "GUITexture Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Rect is a struct, so the returned rectangle is boxed into result. The camera input
			// is not checked, so a null camera is passed to Unity as null.
			result.Value = instanceCasted.GetScreenRect((UnityEngine.Camera)cameraIn.Value);
			// Forwards the camera after the call so it can be chained; on the Error path this
			// output is left as it was.
			cameraOut.Value = cameraIn.Value;
			ActivateTrigger();
		}
	}
	/// <summary>
	/// GetScreenRect without a camera argument. It takes the same null guard and triggers as the
	/// camera variant.
	/// </summary>
	[Obvobex.Elrivik.Runtime.VisualLogicBlockAttribute("GetScreenRect","UnityEngine/GUITexture", ParentName = "[Inherited] GUITexture Do" )]
	[Obvobex.Elrivik.Runtime.VisualLogicBlockDescriptionAttribute("GUITexture.GetScreenRect()"+"\r\n"+
"\r\n"+
"Input parameters:"+"\r\n"+
" - GUITexture Instance (GUITexture)"+"\r\n"+
"\r\n"+
"Output parameters:"+"\r\n"+
" - result (Rect)"+"\r\n")]
	public class GUITextureGetScreenRectDo1 : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Obvobex.Elrivik.Runtime.Variable GUITextureIn;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(System.String), Name = "Error Message")]
		public Obvobex.Elrivik.Runtime.Variable errorMessage;

		[Obvobex.Elrivik.Runtime.ParameterAttribute(Obvobex.Elrivik.Runtime.VariableType.Out, typeof(UnityEngine.Rect), Name = "result")]
		public Obvobex.Elrivik.Runtime.Variable result;
		public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
		[Obvobex.Elrivik.Runtime.EntryTriggerAttribute]
		public void In()
		{
			// A mistyped value becomes null here and takes the Error path below, just like an
			// empty port.
			UnityEngine.GUITexture instanceCasted = GUITextureIn.Value as UnityEngine.GUITexture;
			if(instanceCasted == null)
			{
				errorMessage.Value = "GUITexture Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// Calls the parameterless overload and stores the boxed Rect. Only after that does the
			// unnamed success trigger fire.
			result.Value = instanceCasted.GetScreenRect();
			ActivateTrigger();
		}
	}
}
