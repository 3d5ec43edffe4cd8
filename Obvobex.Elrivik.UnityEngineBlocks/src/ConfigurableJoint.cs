/*
 * Exposes properties of a Unity ConfigurableJoint as visual logic blocks. Each getter class reads
 * one property of the joint held in its ConfigurableJointIn variable into an output variable. Each
 * setter class writes one input value into that joint and passes the same joint on through
 * ConfigurableJointOut. Every block registers an Exit and an Error trigger in
 * OnInitializeDefaultData, and its In entry method then fires exactly one of them per call. An
 * empty input, a value of another type and a destroyed joint all fail the same null check, so In
 * writes "ConfigurableJoint is NULL" to errorMessage and fires Error without touching the joint.
 * The blocks keep no state between calls beyond their Variable fields, so several Set blocks wired
 * joint-out to joint-in all edit the same joint in turn.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	#region Getters

	/// <summary>
	/// Registers the block as anchor under the UnityEngine/ConfigurableJoint path; the matching Set
	/// block further down uses the same name and path and differs only in ParentName.
	/// </summary>
	[VisualLogicBlockAttribute("anchor", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Get")]
	[VisualLogicBlockDescriptionAttribute("Return anchor (Vector3) property of ConfigurableJoint")]
	public class ConfigurableJointanchorGet : LogicBlock
	{
		/// <summary>
		/// Joint to read from; any value can arrive here, but only a ConfigurableJoint instance
		/// gets past the check in In.
		/// </summary>
		public Variable ConfigurableJointIn;
		/// <summary>
		/// Receives the anchor as a Vector3, which is a struct, so the output is a copy; editing it
		/// does not move the joint's anchor, which takes the anchor Set block.
		/// </summary>
		public Variable anchorOut;
		/// <summary>
		/// Written only on the failure path; a successful run leaves whatever text an earlier
		/// failure put here.
		/// </summary>
		[Parameter(VariableType.OUTPUT, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		/// <summary>
		/// Both trigger names must be registered here before In can fire them; In fires Error by
		/// name and reports success through the unnamed ActivateTrigger call.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}	
		
		[EntryTriggerAttribute]
		public void In()
		{
			// The as-cast yields null instead of throwing when the input is empty or holds some
			// other type, so both cases fall into the Error branch below.
			ConfigurableJoint _configurableJoint = ConfigurableJointIn.Value as ConfigurableJoint;
			// ConfigurableJoint derives from UnityEngine.Object, whose overloaded != also treats a
			// destroyed joint as null, so a joint already removed at runtime is reported the same
			// way as a missing one.
			Boolean isNotNull = _configurableJoint != null;
			if(!isNotNull)
			{
				// The message is stored before the trigger fires so that blocks wired to Error can
				// already read it.
				errorMessage.Value = "ConfigurableJoint is NULL";
				ActivateTrigger("Error");
			}
			else if(isNotNull)
			{
				// Publishing the value before firing the trigger means downstream blocks see the
				// fresh anchor; reading it has no effect on the joint.
				anchorOut.Value = _configurableJoint.anchor;
				// Called without a name, unlike the Error call above, so this marks the success
				// outcome; only one of the two triggers fires per call.
				ActivateTrigger();
			}
		}	
	}
	
	/// <summary>
	/// Same check-then-read flow as the anchor getter; only the property read differs.
	/// </summary>
	[VisualLogicBlockAttribute("connectedAnchor", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Get")]
	[VisualLogicBlockDescriptionAttribute("Return connectedAnchor (Vector3) property of ConfigurableJoint")]
	public class ConfigurableJointconnectedAnchorGet : LogicBlock
	{
		public Variable ConfigurableJointIn;
		/// <summary>
		/// Vector3 copy of connectedAnchor, with the same copy rule as anchorOut.
		/// </summary>
		public Variable connectedanchorOut;
		[Parameter(VariableType.OUTPUT, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}	
		
		[EntryTriggerAttribute]
		public void In()
		{
			ConfigurableJoint _configurableJoint = ConfigurableJointIn.Value as ConfigurableJoint;
			Boolean isNotNull = _configurableJoint != null;
			if(!isNotNull)
			{
				errorMessage.Value = "ConfigurableJoint is NULL";
				ActivateTrigger("Error");
			}
			else if(isNotNull)
			{
				// When autoConfigureConnectedAnchor is on, Unity computes this value itself, so
				// the read reflects the joint's current state rather than the last value written
				// by the Set block.
				connectedanchorOut.Value = _configurableJoint.connectedAnchor;
				ActivateTrigger();
			}
		}	
	}
	
	[VisualLogicBlockAttribute("autoConfigureConnectedAnchor", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Get")]
	[VisualLogicBlockDescriptionAttribute("Return autoConfigureConnectedAnchor (Boolean) property of ConfigurableJoint")]
	public class ConfigurableJointautoConfigureConnectedAnchorGet : LogicBlock
	{
		public Variable ConfigurableJointIn;
		/// <summary>
		/// Receives a Boolean; the flag decides whether the connectedAnchor read by the previous
		/// block is computed by Unity or kept as set.
		/// </summary>
		public Variable autoconfigureconnectedanchorOut;
		[Parameter(VariableType.OUTPUT, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}	
		
		[EntryTriggerAttribute]
		public void In()
		{
			ConfigurableJoint _configurableJoint = ConfigurableJointIn.Value as ConfigurableJoint;
			Boolean isNotNull = _configurableJoint != null;
			if(!isNotNull)
			{
				errorMessage.Value = "ConfigurableJoint is NULL";
				ActivateTrigger("Error");
			}
			else if(isNotNull)
			{
				// The flag is read at the moment In runs; later changes to the joint are not
				// reflected until the block runs again.
				autoconfigureconnectedanchorOut.Value = _configurableJoint.autoConfigureConnectedAnchor;
				ActivateTrigger();
			}
		}	
	}
	
	[VisualLogicBlockAttribute("breakForce", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Get")]
	[VisualLogicBlockDescriptionAttribute("Return breakForce (Single) property of ConfigurableJoint")]
	public class ConfigurableJointbreakForceGet : LogicBlock
	{
		public Variable ConfigurableJointIn;
		/// <summary>
		/// Receives a Single; a joint that cannot break by force reports positive infinity, so
		/// comparisons downstream should allow for it.
		/// </summary>
		public Variable breakforceOut;
		[Parameter(VariableType.OUTPUT, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}	
		
		[EntryTriggerAttribute]
		public void In()
		{
			ConfigurableJoint _configurableJoint = ConfigurableJointIn.Value as ConfigurableJoint;
			Boolean isNotNull = _configurableJoint != null;
			if(!isNotNull)
			{
				errorMessage.Value = "ConfigurableJoint is NULL";
				ActivateTrigger("Error");
			}
			else if(isNotNull)
			{
				// Reads the threshold only, not the force currently acting on the joint.
				breakforceOut.Value = _configurableJoint.breakForce;
				ActivateTrigger();
			}
		}	
	}
	
	[VisualLogicBlockAttribute("breakTorque", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Get")]
	[VisualLogicBlockDescriptionAttribute("Return breakTorque (Single) property of ConfigurableJoint")]
	public class ConfigurableJointbreakTorqueGet : LogicBlock
	{
		public Variable ConfigurableJointIn;
		/// <summary>
		/// Same rule as breakforceOut: an unbreakable joint reports positive infinity here.
		/// </summary>
		public Variable breaktorqueOut;
		[Parameter(VariableType.OUTPUT, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}	
		
		[EntryTriggerAttribute]
		public void In()
		{
			ConfigurableJoint _configurableJoint = ConfigurableJointIn.Value as ConfigurableJoint;
			Boolean isNotNull = _configurableJoint != null;
			if(!isNotNull)
			{
				errorMessage.Value = "ConfigurableJoint is NULL";
				ActivateTrigger("Error");
			}
			else if(isNotNull)
			{
				breaktorqueOut.Value = _configurableJoint.breakTorque;
				ActivateTrigger();
			}
		}	
	}
	
	[VisualLogicBlockAttribute("enableCollision", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Get")]
	[VisualLogicBlockDescriptionAttribute("Return enableCollision (Boolean) property of ConfigurableJoint")]
	public class ConfigurableJointenableCollisionGet : LogicBlock
	{
		public Variable ConfigurableJointIn;
		/// <summary>
		/// Receives a Boolean saying whether the bodies linked by this joint collide with each
		/// other.
		/// </summary>
		public Variable enablecollisionOut;
		[Parameter(VariableType.OUTPUT, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}	
		
		[EntryTriggerAttribute]
		public void In()
		{
			ConfigurableJoint _configurableJoint = ConfigurableJointIn.Value as ConfigurableJoint;
			Boolean isNotNull = _configurableJoint != null;
			if(!isNotNull)
			{
				errorMessage.Value = "ConfigurableJoint is NULL";
				ActivateTrigger("Error");
			}
			else if(isNotNull)
			{
				enablecollisionOut.Value = _configurableJoint.enableCollision;
				ActivateTrigger();
			}
		}	
	}
	
	/// <summary>
	/// Reads the transform the joint inherits from Component, not a joint-specific setting; the
	/// class carries Obsolete.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute("Return transform (Transform) property of ConfigurableJoint")]
	[VisualLogicBlockAttribute("transform", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Get")]
	[Obsolete()]public class ConfigurableJointtransformGet : LogicBlock
	{
		public Variable ConfigurableJointIn;
		/// <summary>
		/// Unlike the plain outputs above, this one declares its type, Transform, and its display
		/// name through Parameter.
		/// </summary>
		[Parameter(VariableType.OUTPUT, typeof(Transform), Name = "transform")]
		public Variable transformOut;
		[Parameter(VariableType.OUTPUT, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}	
		
		[EntryTriggerAttribute]
		public void In()
		{
			ConfigurableJoint _configurableJoint = ConfigurableJointIn.Value as ConfigurableJoint;
			Boolean isNotNull = _configurableJoint != null;
			if(!isNotNull)
			{
				errorMessage.Value = "ConfigurableJoint is NULL";
				ActivateTrigger("Error");
			}
			else if(isNotNull)
			{
				// Transform is a class, so the output is the live transform itself; changes made
				// through it move the joint's GameObject.
				transformOut.Value = _configurableJoint.transform;
				ActivateTrigger();
			}
		}	
	}
	
	/// <summary>
	/// Reads the rigidbody property inherited from Component, not the joint's connectedBody.
	/// </summary>
	[VisualLogicBlockAttribute("rigidbody", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Get")]
	[VisualLogicBlockDescriptionAttribute("Return rigidbody (Rigidbody) property of ConfigurableJoint")]
	[Obsolete()]public class ConfigurableJointrigidbodyGet : LogicBlock
	{
		public Variable ConfigurableJointIn;
		[Parameter(VariableType.OUTPUT, typeof(Rigidbody), Name = "rigidbody")]
		public Variable rigidbodyOut;
		[Parameter(VariableType.OUTPUT, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}	
		
		[EntryTriggerAttribute]
		public void In()
		{
			ConfigurableJoint _configurableJoint = ConfigurableJointIn.Value as ConfigurableJoint;
			Boolean isNotNull = _configurableJoint != null;
			if(!isNotNull)
			{
				errorMessage.Value = "ConfigurableJoint is NULL";
				ActivateTrigger("Error");
			}
			else if(isNotNull)
			{
				// The value comes from the Component level, so it concerns the joint's own
				// GameObject.
				rigidbodyOut.Value = _configurableJoint.rigidbody;
				ActivateTrigger();
			}
		}	
	}
	
	/// <summary>
	/// Same flow for the rigidbody2D property inherited from Component.
	/// </summary>
	[VisualLogicBlockAttribute("rigidbody2D", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Get")]
	[VisualLogicBlockDescriptionAttribute("Return rigidbody2D (Rigidbody2D) property of ConfigurableJoint")]
	
	public class ConfigurableJointrigidbody2DGet : LogicBlock
	{
		public Variable ConfigurableJointIn;
		[Parameter(VariableType.OUTPUT, typeof(Rigidbody2D), Name = "rigidbody2D")]
		public Variable rigidbody2dOut;
		[Parameter(VariableType.OUTPUT, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}	
		
		[EntryTriggerAttribute]
		public void In()
		{
			ConfigurableJoint _configurableJoint = ConfigurableJointIn.Value as ConfigurableJoint;
			Boolean isNotNull = _configurableJoint != null;
			if(!isNotNull)
			{
				errorMessage.Value = "ConfigurableJoint is NULL";
				ActivateTrigger("Error");
			}
			else if(isNotNull)
			{
				// The value is passed on as read, with no further check.
				rigidbody2dOut.Value = _configurableJoint.rigidbody2D;
				ActivateTrigger();
			}
		}	
	}
	
	/// <summary>
	/// Reads the camera property inherited from Component; the joint's own settings are not
	/// involved.
	/// </summary>
	[VisualLogicBlockAttribute("camera", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Get")]
	[VisualLogicBlockDescriptionAttribute("Return camera (Camera) property of ConfigurableJoint")]
	[Obsolete()]public class ConfigurableJointcameraGet : LogicBlock
	{
		public Variable ConfigurableJointIn;
		public Variable cameraOut;
		[Parameter(VariableType.OUTPUT, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}	
		
		[EntryTriggerAttribute]
		public void In()
		{
			ConfigurableJoint _configurableJoint = ConfigurableJointIn.Value as ConfigurableJoint;
			Boolean isNotNull = _configurableJoint != null;
			if(!isNotNull)
			{
				errorMessage.Value = "ConfigurableJoint is NULL";
				ActivateTrigger("Error");
			}
			else if(isNotNull)
			{
				cameraOut.Value = _configurableJoint.camera;
				ActivateTrigger();
			}
		}	
	}
	
	/// <summary>
	/// Reads the light property inherited from Component, declared as a Light output.
	/// </summary>
	[VisualLogicBlockAttribute("light", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Get")]
	[VisualLogicBlockDescriptionAttribute("Return light (Light) property of ConfigurableJoint")]
	[Obsolete()]public class ConfigurableJointlightGet : LogicBlock
	{
		public Variable ConfigurableJointIn;
		[Parameter(VariableType.OUTPUT, typeof(Light), Name = "light")]
		public Variable lightOut;
		[Parameter(VariableType.OUTPUT, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}	
		
		[EntryTriggerAttribute]
		public void In()
		{
			ConfigurableJoint _configurableJoint = ConfigurableJointIn.Value as ConfigurableJoint;
			Boolean isNotNull = _configurableJoint != null;
			if(!isNotNull)
			{
				errorMessage.Value = "ConfigurableJoint is NULL";
				ActivateTrigger("Error");
			}
			else if(isNotNull)
			{
				lightOut.Value = _configurableJoint.light;
				ActivateTrigger();
			}
		}	
	}
	
	/// <summary>
	/// Reads the animation property inherited from Component, declared as an Animation output.
	/// </summary>
	[VisualLogicBlockAttribute("animation", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Get")]
	[VisualLogicBlockDescriptionAttribute("Return animation (Animation) property of ConfigurableJoint")]
	[Obsolete()]public class ConfigurableJointanimationGet : LogicBlock
	{
		public Variable ConfigurableJointIn;
		[Parameter(VariableType.OUTPUT, typeof(Animation), Name = "animation")]
		public Variable animationOut;
		[Parameter(VariableType.OUTPUT, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}	
		
		[EntryTriggerAttribute]
		public void In()
		{
			ConfigurableJoint _configurableJoint = ConfigurableJointIn.Value as ConfigurableJoint;
			Boolean isNotNull = _configurableJoint != null;
			if(!isNotNull)
			{
				errorMessage.Value = "ConfigurableJoint is NULL";
				ActivateTrigger("Error");
			}
			else if(isNotNull)
			{
				animationOut.Value = _configurableJoint.animation;
				ActivateTrigger();
			}
		}	
	}
	#endregion
	
	
	#region Setters
	/// <summary>
	/// Setter counterpart of the anchor getter: writes anchorIn into the joint, then hands the same
	/// joint on.
	/// </summary>
	[VisualLogicBlockAttribute("anchor", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Set")]
	[VisualLogicBlockDescriptionAttribute("Sets anchor (Vector3) property of ConfigurableJoint")]
	public class ConfigurableJointanchorSet : LogicBlock
	{
		public Variable ConfigurableJointIn;
		/// <summary>
		/// Must already hold a Vector3; only the joint input is checked before the cast in In.
		/// </summary>
		public Variable anchorIn;
		/// <summary>
		/// Receives the same joint instance that was modified, not a copy, since ConfigurableJoint
		/// is a class; a further Set block wired here edits that same joint.
		/// </summary>
		public Variable ConfigurableJointOut;
		[Parameter(VariableType.OUTPUT, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		/// <summary>
		/// Registers the same two triggers as the getters, so Set blocks wire up the same way.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}	
		[EntryTriggerAttribute]
		public void In()
		{
			ConfigurableJoint _configurableJoint = ConfigurableJointIn.Value as ConfigurableJoint;
			Boolean isNotNull = _configurableJoint != null;
			if(!isNotNull)
			{
				errorMessage.Value = "ConfigurableJoint is NULL";
				ActivateTrigger("Error");
			}
			else if(isNotNull)
			{
				// The whole Vector3 is assigned because anchor returns a struct copy, so changing
				// one component of a read value would never reach the joint. The cast expects a
				// Vector3 and runs outside the joint check, so a wrong or empty value does not
				// lead to the Error trigger.
				_configurableJoint.anchor = (Vector3)anchorIn.Value;
				// Set after the write so the outgoing joint already carries the new anchor.
				ConfigurableJointOut.Value = _configurableJoint; 
				ActivateTrigger();
			}
		}	
	}
	
	/// <summary>
	/// Writes connectedAnchor with the same check, write and pass-on order as the anchor setter.
	/// </summary>
	[VisualLogicBlockAttribute("connectedAnchor", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Set")]
	[VisualLogicBlockDescriptionAttribute("Sets connectedAnchor (Vector3) property of ConfigurableJoint")]
	public class ConfigurableJointconnectedAnchorSet : LogicBlock
	{
		public Variable ConfigurableJointIn;
		public Variable connectedAnchorIn;
		public Variable ConfigurableJointOut;
		[Parameter(VariableType.OUTPUT, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}	
		[EntryTriggerAttribute]
		public void In()
		{
			ConfigurableJoint _configurableJoint = ConfigurableJointIn.Value as ConfigurableJoint;
			Boolean isNotNull = _configurableJoint != null;
			if(!isNotNull)
			{
				errorMessage.Value = "ConfigurableJoint is NULL";
				ActivateTrigger("Error");
			}
			else if(isNotNull)
			{
				// While autoConfigureConnectedAnchor is on, Unity may recompute this value, so
				// switch that flag off with the block below first if the value written here must
				// stay.
				_configurableJoint.connectedAnchor = (Vector3)connectedAnchorIn.Value;
				ConfigurableJointOut.Value = _configurableJoint; 
				ActivateTrigger();
			}
		}	
	}
	
	/// <summary>
	/// Writes the flag that decides whether connectedAnchor is computed by Unity.
	/// </summary>
	[VisualLogicBlockAttribute("autoConfigureConnectedAnchor", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Set")]
	[VisualLogicBlockDescriptionAttribute("Sets autoConfigureConnectedAnchor (Boolean) property of ConfigurableJoint")]
	public class ConfigurableJointautoConfigureConnectedAnchorSet : LogicBlock
	{
		public Variable ConfigurableJointIn;
		public Variable autoConfigureConnectedAnchorIn;
		public Variable ConfigurableJointOut;
		[Parameter(VariableType.OUTPUT, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}	
		[EntryTriggerAttribute]
		public void In()
		{
			ConfigurableJoint _configurableJoint = ConfigurableJointIn.Value as ConfigurableJoint;
			Boolean isNotNull = _configurableJoint != null;
			if(!isNotNull)
			{
				errorMessage.Value = "ConfigurableJoint is NULL";
				ActivateTrigger("Error");
			}
			else if(isNotNull)
			{
				// True lets Unity derive connectedAnchor from anchor; false keeps whatever
				// connectedAnchor was last set.
				_configurableJoint.autoConfigureConnectedAnchor = (Boolean)autoConfigureConnectedAnchorIn.Value;
				ConfigurableJointOut.Value = _configurableJoint; 
				ActivateTrigger();
			}
		}	
	}
	
	/// <summary>
	/// Writes breakForce with the same check, write and pass-on order as the other setters.
	/// </summary>
	[VisualLogicBlockAttribute("breakForce", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Set")]
	[VisualLogicBlockDescriptionAttribute("Sets breakForce (Single) property of ConfigurableJoint")]
	public class ConfigurableJointbreakForceSet : LogicBlock
	{
		public Variable ConfigurableJointIn;
		public Variable breakForceIn;
		public Variable ConfigurableJointOut;
		[Parameter(VariableType.OUTPUT, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}	
		[EntryTriggerAttribute]
		public void In()
		{
			ConfigurableJoint _configurableJoint = ConfigurableJointIn.Value as ConfigurableJoint;
			Boolean isNotNull = _configurableJoint != null;
			if(!isNotNull)
			{
				errorMessage.Value = "ConfigurableJoint is NULL";
				ActivateTrigger("Error");
			}
			else if(isNotNull)
			{
				// Positive infinity makes the joint unbreakable by force. With a finite value
				// Unity breaks and destroys the joint once the force exceeds it, and blocks that
				// later receive that joint take their Error path because the destroyed joint
				// compares equal to null.
				_configurableJoint.breakForce = (Single)breakForceIn.Value;
				ConfigurableJointOut.Value = _configurableJoint; 
				ActivateTrigger();
			}
		}	
	}
	
	/// <summary>
	/// Writes breakTorque the same way breakForce is written above.
	/// </summary>
	[VisualLogicBlockAttribute("breakTorque", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Set")]
	[VisualLogicBlockDescriptionAttribute("Sets breakTorque (Single) property of ConfigurableJoint")]
	public class ConfigurableJointbreakTorqueSet : LogicBlock
	{
		public Variable ConfigurableJointIn;
		public Variable breakTorqueIn;
		public Variable ConfigurableJointOut;
		[Parameter(VariableType.OUTPUT, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}	
		[EntryTriggerAttribute]
		public void In()
		{
			ConfigurableJoint _configurableJoint = ConfigurableJointIn.Value as ConfigurableJoint;
			Boolean isNotNull = _configurableJoint != null;
			if(!isNotNull)
			{
				errorMessage.Value = "ConfigurableJoint is NULL";
				ActivateTrigger("Error");
			}
			else if(isNotNull)
			{
				// Same rule as breakForce: positive infinity means the joint never breaks by
				// torque, and a broken joint then sends later blocks to Error.
				_configurableJoint.breakTorque = (Single)breakTorqueIn.Value;
				ConfigurableJointOut.Value = _configurableJoint; 
				ActivateTrigger();
			}
		}	
	}
	
	/// <summary>
	/// Writes enableCollision with the same check, write and pass-on order.
	/// </summary>
	[VisualLogicBlockAttribute("enableCollision", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Set")]
	[VisualLogicBlockDescriptionAttribute("Sets enableCollision (Boolean) property of ConfigurableJoint")]
	public class ConfigurableJointenableCollisionSet : LogicBlock
	{
		public Variable ConfigurableJointIn;
		public Variable enableCollisionIn;
		public Variable ConfigurableJointOut;
		[Parameter(VariableType.OUTPUT, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}	
		[EntryTriggerAttribute]
		public void In()
		{
			ConfigurableJoint _configurableJoint = ConfigurableJointIn.Value as ConfigurableJoint;
			Boolean isNotNull = _configurableJoint != null;
			if(!isNotNull)
			{
				errorMessage.Value = "ConfigurableJoint is NULL";
				ActivateTrigger("Error");
			}
			else if(isNotNull)
			{
				// Decides whether the two bodies linked by this joint may collide with each other;
				// the cast expects a Boolean.
				_configurableJoint.enableCollision = (Boolean)enableCollisionIn.Value;
				ConfigurableJointOut.Value = _configurableJoint; 
				ActivateTrigger();
			}
		}	
	}
	
	
	#endregion Setters
}
