/*
 * Wraps single Collider2D member reads, plus one write of its enabled flag, as visual logic blocks
 * a graph can wire together. Each block repeats one shape: OnInitializeDefaultData registers the
 * Exit and Error triggers, and the entry method In reads Collider2DIn. If no usable Collider2D
 * arrives, In writes a message to errorMessage and fires Error. Otherwise it copies one member
 * into its output Variable and fires the parameterless ActivateTrigger. The blocks keep no state
 * beyond their Variable fields, and each call of In stands alone.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Exposes Collider2D.transform. The output parameter is declared as Transform, so the editor
	/// can offer it only to Transform-typed inputs. The whole class is marked Obsolete, as most
	/// blocks here are.
	/// </summary>
	[VisualLogicBlockAttribute("transform", "UnityEngine/Collider2D", ParentName = "[Inherited] Collider2D Get")]
	[VisualLogicBlockDescription("Return transform (Transform) property of Collider2D")]
	[Obsolete]
	public class Collider2DtransformGet : LogicBlock
	{
		/// <summary>
		/// Bound to the upstream collider. In reads it through an as-cast, so an unset value or a
		/// value of any other type reads as null and ends on the Error trigger rather than
		/// throwing.
		/// </summary>
		public Variable Collider2DIn;
		
		/// <summary>
		/// Written only on the success path. After an Error run it still holds whatever an earlier
		/// successful run left there.
		/// </summary>
		[ParameterAttribute(VariableType.Out, typeof(UnityEngine.Transform), Name = "transform")]
		public Variable transformOut;
		
		/// <summary>
		/// Written only on the failure path and never cleared. After a failed run followed by a
		/// successful one, it still reads "Collider2D is NULL".
		/// </summary>
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		/// <summary>
		/// Registers the two named outputs a graph can connect to. In fires Error by name on
		/// failure and the parameterless ActivateTrigger on success.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The as-cast turns both null and a wrongly typed value into null. For example, a
			// Vector3 wired in by mistake gives null here instead of an InvalidCastException.
			var collider2DInTemp = Collider2DIn.Value as UnityEngine.Collider2D;
			
			// The comparison goes through UnityEngine.Object's overloaded equality. A Collider2D
			// whose object has already been destroyed also counts as null here and takes the Error
			// branch.
			var isNotNull = collider2DInTemp != null;
			if(!isNotNull)
			{
				// The message is stored before Error fires, so blocks that the Error trigger runs
				// can read it straight away.
				errorMessage.Value = "Collider2D is NULL";
				ActivateTrigger("Error");
				// The return keeps a failed run from also reaching the success branch. Each call
				// of In therefore fires exactly one of the two outputs.
				return;
			}
			
			if(isNotNull)
			{
				// The value is stored before the trigger fires, so downstream blocks see the new
				// transform and not the one from a previous run.
				transformOut.Value = collider2DInTemp.transform;
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// Same shape as the transform block, reading the 3D rigidbody member of a 2D collider. The
	/// result is not checked: whatever the member returns, null included, goes to rigidbodyOut and
	/// the success trigger fires.
	/// </summary>
	[VisualLogicBlockAttribute("rigidbody", "UnityEngine/Collider2D", ParentName = "[Inherited] Collider2D Get")]
	[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of Collider2D")]
	[Obsolete]
	public class Collider2DrigidbodyGet : LogicBlock
	{
		public Variable Collider2DIn;
		
		[ParameterAttribute(VariableType.Out, typeof(UnityEngine.Rigidbody), Name = "rigidbody")]
		public Variable rigidbodyOut;
		
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var collider2DInTemp = Collider2DIn.Value as UnityEngine.Collider2D;
			
			var isNotNull = collider2DInTemp != null;
			if(!isNotNull)
			{
				errorMessage.Value = "Collider2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(isNotNull)
			{
				rigidbodyOut.Value = collider2DInTemp.rigidbody;
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// Reads rigidbody2D. Unlike most siblings, this class carries no Obsolete mark. A null result,
	/// when the member returns one, still counts as success.
	/// </summary>
	[VisualLogicBlockAttribute("rigidbody2D", "UnityEngine/Collider2D", ParentName = "[Inherited] Collider2D Get")]
	[VisualLogicBlockDescription("Return rigidbody2D (Rigidbody2D) property of Collider2D")]
	public class Collider2Drigidbody2DGet : LogicBlock
	{
		public Variable Collider2DIn;
		
		[ParameterAttribute(VariableType.Out, typeof(UnityEngine.Rigidbody2D), Name = "rigidbody2D")]
		public Variable rigidbody2dOut;
		
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var collider2DInTemp = Collider2DIn.Value as UnityEngine.Collider2D;
			
			var isNotNull = collider2DInTemp != null;
			if(!isNotNull)
			{
				errorMessage.Value = "Collider2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(isNotNull)
			{
				// Only the input collider is checked for null; the returned Rigidbody2D is passed
				// on as it is.
				rigidbody2dOut.Value = collider2DInTemp.rigidbody2D;
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// Reads the camera member and fails only when the input collider is missing.
	/// </summary>
	[VisualLogicBlockAttribute("camera", "UnityEngine/Collider2D", ParentName = "[Inherited] Collider2D Get")]
	[VisualLogicBlockDescription("Return camera (Camera) property of Collider2D")]
	[Obsolete]
	public class Collider2DcameraGet : LogicBlock
	{
		public Variable Collider2DIn;
		
		public Variable cameraOut;
		
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var collider2DInTemp = Collider2DIn.Value as UnityEngine.Collider2D;
			
			var isNotNull = collider2DInTemp != null;
			if(!isNotNull)
			{
				errorMessage.Value = "Collider2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(isNotNull)
			{
				// The member's value is stored as returned and not checked.
				cameraOut.Value = collider2DInTemp.camera;
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// Reads light. The input check and both triggers match the transform block.
	/// </summary>
	[VisualLogicBlockAttribute("light", "UnityEngine/Collider2D", ParentName = "[Inherited] Collider2D Get")]
	[VisualLogicBlockDescription("Return light (Light) property of Collider2D")]
	[Obsolete]
	public class Collider2DlightGet : LogicBlock
	{
		public Variable Collider2DIn;
		
		[ParameterAttribute(VariableType.Out, typeof(UnityEngine.Light), Name = "light")]
		public Variable lightOut;
		
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var collider2DInTemp = Collider2DIn.Value as UnityEngine.Collider2D;
			
			var isNotNull = collider2DInTemp != null;
			if(!isNotNull)
			{
				errorMessage.Value = "Collider2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(isNotNull)
			{
				lightOut.Value = collider2DInTemp.light;
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// Reads animation. The output is declared with the Animation type, and a null member value
	/// reaches animationOut on the success path.
	/// </summary>
	[VisualLogicBlockAttribute("animation", "UnityEngine/Collider2D", ParentName = "[Inherited] Collider2D Get")]
	[VisualLogicBlockDescription("Return animation (Animation) property of Collider2D")]
	[Obsolete]
	public class Collider2DanimationGet : LogicBlock
	{
		public Variable Collider2DIn;
		
		[ParameterAttribute(VariableType.Out, typeof(UnityEngine.Animation), Name = "animation")]
		public Variable animationOut;
		
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var collider2DInTemp = Collider2DIn.Value as UnityEngine.Collider2D;
			
			var isNotNull = collider2DInTemp != null;
			if(!isNotNull)
			{
				errorMessage.Value = "Collider2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(isNotNull)
			{
				animationOut.Value = collider2DInTemp.animation;
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// Reads constantForce. Its output field name is all lower case, while the parameter Name keeps
	/// the member's own casing, "constantForce".
	/// </summary>
	[VisualLogicBlockAttribute("constantForce", "UnityEngine/Collider2D", ParentName = "[Inherited] Collider2D Get")]
	[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of Collider2D")]
	[Obsolete]
	public class Collider2DconstantForceGet : LogicBlock
	{
		public Variable Collider2DIn;
		
		[ParameterAttribute(VariableType.Out, typeof(UnityEngine.ConstantForce), Name = "constantForce")]
		public Variable constantforceOut;
		
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var collider2DInTemp = Collider2DIn.Value as UnityEngine.Collider2D;
			
			var isNotNull = collider2DInTemp != null;
			if(!isNotNull)
			{
				errorMessage.Value = "Collider2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(isNotNull)
			{
				constantforceOut.Value = collider2DInTemp.constantForce;
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// Reads renderer. The output accepts Renderer, so any Renderer subtype the member returns
	/// passes through unchanged.
	/// </summary>
	[VisualLogicBlockAttribute("renderer", "UnityEngine/Collider2D", ParentName = "[Inherited] Collider2D Get")]
	[VisualLogicBlockDescription("Return renderer (Renderer) property of Collider2D")]
	[Obsolete]
	public class Collider2DrendererGet : LogicBlock
	{
		public Variable Collider2DIn;
		
		[ParameterAttribute(VariableType.Out, typeof(UnityEngine.Renderer), Name = "renderer")]
		public Variable rendererOut;
		
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var collider2DInTemp = Collider2DIn.Value as UnityEngine.Collider2D;
			
			var isNotNull = collider2DInTemp != null;
			if(!isNotNull)
			{
				errorMessage.Value = "Collider2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(isNotNull)
			{
				rendererOut.Value = collider2DInTemp.renderer;
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// Reads audio. The parameter is typed AudioSource, not a type named after the member.
	/// </summary>
	[VisualLogicBlockAttribute("audio", "UnityEngine/Collider2D", ParentName = "[Inherited] Collider2D Get")]
	[VisualLogicBlockDescription("Return audio (AudioSource) property of Collider2D")]
	[Obsolete]
	public class Collider2DaudioGet : LogicBlock
	{
		public Variable Collider2DIn;
		
		[ParameterAttribute(VariableType.Out, typeof(UnityEngine.AudioSource), Name = "audio")]
		public Variable audioOut;
		
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var collider2DInTemp = Collider2DIn.Value as UnityEngine.Collider2D;
			
			var isNotNull = collider2DInTemp != null;
			if(!isNotNull)
			{
				errorMessage.Value = "Collider2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(isNotNull)
			{
				audioOut.Value = collider2DInTemp.audio;
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// Reads guiText. Only a missing collider leads to the Error trigger.
	/// </summary>
	[VisualLogicBlockAttribute("guiText", "UnityEngine/Collider2D", ParentName = "[Inherited] Collider2D Get")]
	[VisualLogicBlockDescription("Return guiText (GUIText) property of Collider2D")]
	[Obsolete]
	public class Collider2DguiTextGet : LogicBlock
	{
		public Variable Collider2DIn;
		
		[ParameterAttribute(VariableType.Out, typeof(UnityEngine.GUIText), Name = "guiText")]
		public Variable guitextOut;
		
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var collider2DInTemp = Collider2DIn.Value as UnityEngine.Collider2D;
			
			var isNotNull = collider2DInTemp != null;
			if(!isNotNull)
			{
				errorMessage.Value = "Collider2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(isNotNull)
			{
				guitextOut.Value = collider2DInTemp.guiText;
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// Reads networkView, with the same single null check on the input.
	/// </summary>
	[VisualLogicBlockAttribute("networkView", "UnityEngine/Collider2D", ParentName = "[Inherited] Collider2D Get")]
	[VisualLogicBlockDescription("Return networkView (NetworkView) property of Collider2D")]
	[Obsolete]
	public class Collider2DnetworkViewGet : LogicBlock
	{
		public Variable Collider2DIn;
		
		[ParameterAttribute(VariableType.Out, typeof(UnityEngine.NetworkView), Name = "networkView")]
		public Variable networkviewOut;
		
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var collider2DInTemp = Collider2DIn.Value as UnityEngine.Collider2D;
			
			var isNotNull = collider2DInTemp != null;
			if(!isNotNull)
			{
				errorMessage.Value = "Collider2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(isNotNull)
			{
				networkviewOut.Value = collider2DInTemp.networkView;
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// Reads guiTexture. As everywhere here, the value is stored before the success trigger fires.
	/// </summary>
	[VisualLogicBlockAttribute("guiTexture", "UnityEngine/Collider2D", ParentName = "[Inherited] Collider2D Get")]
	[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of Collider2D")]
	[Obsolete]
	public class Collider2DguiTextureGet : LogicBlock
	{
		public Variable Collider2DIn;
		
		[ParameterAttribute(VariableType.Out, typeof(UnityEngine.GUITexture), Name = "guiTexture")]
		public Variable guitextureOut;
		
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var collider2DInTemp = Collider2DIn.Value as UnityEngine.Collider2D;
			
			var isNotNull = collider2DInTemp != null;
			if(!isNotNull)
			{
				errorMessage.Value = "Collider2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(isNotNull)
			{
				guitextureOut.Value = collider2DInTemp.guiTexture;
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// Reads collider, the 3D Collider member, from a 2D collider input. A null result still takes
	/// the success path.
	/// </summary>
	[VisualLogicBlockAttribute("collider", "UnityEngine/Collider2D", ParentName = "[Inherited] Collider2D Get")]
	[VisualLogicBlockDescription("Return collider (Collider) property of Collider2D")]
	[Obsolete]
	public class Collider2DcolliderGet : LogicBlock
	{
		public Variable Collider2DIn;
		
		[ParameterAttribute(VariableType.Out, typeof(UnityEngine.Collider), Name = "collider")]
		public Variable colliderOut;
		
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var collider2DInTemp = Collider2DIn.Value as UnityEngine.Collider2D;
			
			var isNotNull = collider2DInTemp != null;
			if(!isNotNull)
			{
				errorMessage.Value = "Collider2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(isNotNull)
			{
				colliderOut.Value = collider2DInTemp.collider;
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// Reads collider2D and is not marked Obsolete. Because the output is typed Collider2D, it can
	/// be wired straight into the Collider2DIn of any other block here, and that block's as-cast
	/// will accept it.
	/// </summary>
	[VisualLogicBlockAttribute("collider2D", "UnityEngine/Collider2D", ParentName = "[Inherited] Collider2D Get")]
	[VisualLogicBlockDescription("Return collider2D (Collider2D) property of Collider2D")]
	public class Collider2Dcollider2DGet : LogicBlock
	{
		public Variable Collider2DIn;
		
		[ParameterAttribute(VariableType.Out, typeof(UnityEngine.Collider2D), Name = "collider2D")]
		public Variable collider2dOut;
		
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var collider2DInTemp = Collider2DIn.Value as UnityEngine.Collider2D;
			
			var isNotNull = collider2DInTemp != null;
			if(!isNotNull)
			{
				errorMessage.Value = "Collider2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(isNotNull)
			{
				// The input's own reference is not copied; the output gets whatever the collider2D
				// member returns.
				collider2dOut.Value = collider2DInTemp.collider2D;
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// Reads hingeJoint. A null member value is passed on and still counts as success.
	/// </summary>
	[VisualLogicBlockAttribute("hingeJoint", "UnityEngine/Collider2D", ParentName = "[Inherited] Collider2D Get")]
	[VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of Collider2D")]
	[Obsolete]
	public class Collider2DhingeJointGet : LogicBlock
	{
		public Variable Collider2DIn;
		
		[ParameterAttribute(VariableType.Out, typeof(UnityEngine.HingeJoint), Name = "hingeJoint")]
		public Variable hingejointOut;
		
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var collider2DInTemp = Collider2DIn.Value as UnityEngine.Collider2D;
			
			var isNotNull = collider2DInTemp != null;
			if(!isNotNull)
			{
				errorMessage.Value = "Collider2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(isNotNull)
			{
				hingejointOut.Value = collider2DInTemp.hingeJoint;
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// Reads particleEmitter, with the same input-only null check as the other Get blocks.
	/// </summary>
	[VisualLogicBlockAttribute("particleEmitter", "UnityEngine/Collider2D", ParentName = "[Inherited] Collider2D Get")]
	[VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of Collider2D")]
	[Obsolete]
	public class Collider2DparticleEmitterGet : LogicBlock
	{
		public Variable Collider2DIn;
		
		[ParameterAttribute(VariableType.Out, typeof(UnityEngine.ParticleEmitter), Name = "particleEmitter")]
		public Variable particleemitterOut;
		
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var collider2DInTemp = Collider2DIn.Value as UnityEngine.Collider2D;
			
			var isNotNull = collider2DInTemp != null;
			if(!isNotNull)
			{
				errorMessage.Value = "Collider2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(isNotNull)
			{
				particleemitterOut.Value = collider2DInTemp.particleEmitter;
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// Reads particleSystem and is not marked Obsolete. It fails only when the input is missing,
	/// destroyed or of the wrong type.
	/// </summary>
	[VisualLogicBlockAttribute("particleSystem", "UnityEngine/Collider2D", ParentName = "[Inherited] Collider2D Get")]
	[VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of Collider2D")]
	public class Collider2DparticleSystemGet : LogicBlock
	{
		public Variable Collider2DIn;
		
		[ParameterAttribute(VariableType.Out, typeof(UnityEngine.ParticleSystem), Name = "particleSystem")]
		public Variable particlesystemOut;
		
		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var collider2DInTemp = Collider2DIn.Value as UnityEngine.Collider2D;
			
			var isNotNull = collider2DInTemp != null;
			if(!isNotNull)
			{
				errorMessage.Value = "Collider2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			if(isNotNull)
			{
				particlesystemOut.Value = collider2DInTemp.particleSystem;
				ActivateTrigger();
			}
		}
	}
	
	/// <summary>
	/// The one block here that writes. It sets enabled on the input collider and hands the same
	/// collider on through Collider2DOut, so further blocks can keep working on it.
	/// </summary>
	[VisualLogicBlockAttribute("enabled", "UnityEngine/Collider2D", ParentName = "[Inherited] Collider2D Set")]
	[VisualLogicBlockDescription("Sets enabled (Boolean) property of Collider2D")]
	[Obsolete]
	public class Collider2DenabledSet : LogicBlock
	{
		public Variable Collider2DIn;
				
		/// <summary>
		/// Read only after the collider has passed the null check. An invalid flag does not matter
		/// when the collider is missing, because that run ends on Error first.
		/// </summary>
		[ParameterAttribute(VariableType.In, typeof(System.Boolean), Name = "enabled")]
		public Variable enabledIn;
				
		/// <summary>
		/// Carries the input collider on after the write. It is not written when the input check
		/// fails.
		/// </summary>
		public Variable Collider2DOut;

		[ParameterAttribute(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			var collider2DInTemp = Collider2DIn.Value as UnityEngine.Collider2D;
			
			var isNotNull = collider2DInTemp != null;
			if(!isNotNull)
			{
				errorMessage.Value = "Collider2D is NULL";
				ActivateTrigger("Error");
				return;
			}	
			
			// The flag is unboxed with a direct (bool) cast. A null enabledIn value throws
			// NullReferenceException, and a non-bool value such as an int 1 throws
			// InvalidCastException. Neither goes through errorMessage or the Error trigger, and
			// Collider2DOut keeps its old value, since it is assigned after the write.
			if(isNotNull)
			{
				(collider2DInTemp as UnityEngine.Collider2D).enabled = (System.Boolean)enabledIn.Value;
				// Assigned only after enabled has been written, so a block reading this output
				// sees the collider in its new state.
				Collider2DOut.Value = collider2DInTemp;
				ActivateTrigger();
			}
		}
	}
}
