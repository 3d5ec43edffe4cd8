/*
 * Exposes single members of Unity's Joint2D and HingeJoint as visual logic blocks, one LogicBlock
 * subclass per member call or property read/write. Each class keeps its own Variable ports and
 * shares no state with the others. OnInitializeDefaultData registers the Exit and Error outputs.
 * In then reads the instance port and checks it is the expected component type. On failure In only
 * sets the error message and fires Error; on success it calls the member, writes the outputs, and
 * calls the no-argument ActivateTrigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Calls SendMessage on the joint with only a method name, then copies the name and the joint
	/// to the outputs.
	/// </summary>
	[System.ObsoleteAttribute()]
	[VisualLogicBlockAttribute("SendMessage", "UnityEngine/Joint2D",ParentName="[Inherited] Joint2D Do") , VisualLogicBlockDescription(@"Joint2D.SendMessage()

Input parameters:
 - Joint2D Instance (Joint2D)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	public class Joint2DSendMessageDo2 : LogicBlock
	{
		/// <summary>
		/// Read as System.Object and tested with an as-cast, so a null value and a value of some
		/// other type both take the Error path.
		/// </summary>
		public Variable Joint2DIn;
		/// <summary>
		/// Written only on the failure path; a successful run leaves whatever message an earlier
		/// failed run stored.
		/// </summary>
		[Parameter(VariableType.Output, typeof(String),Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(String),Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(String),Name = "methodName")]
		public Variable methodNameOut;
		/// <summary>
		/// On success this holds the same Joint2D instance that was passed in, so later blocks can
		/// keep working on it.
		/// </summary>
		public Variable result;
		/// <summary>
		/// In fires Error by name, so that output must be registered here before any call to In.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			System.Object Joint2DObject = Joint2DIn.Value;
			bool isNotNull = false;
			// The as-cast yields a Joint2D, so the comparison uses Unity's overloaded equality,
			// and a destroyed joint counts as null.
			if ((Joint2DObject as Joint2D) != null)
				isNotNull = true;
			if (isNotNull == false)
			{
				errorMessage.Value = "Joint2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			var NonNullObject = Joint2DObject as Joint2D;
			// With no options argument, Unity's default RequireReceiver option applies. A method
			// name that no script on the GameObject handles is reported by Unity rather than by
			// this block.
			NonNullObject.SendMessage((String)methodNameIn.Value);
			// The name is passed through unchanged, so a chain of blocks can reuse it without
			// another input wire.
			methodNameOut.Value = methodNameIn.Value;
			result.Value = NonNullObject;
			ActivateTrigger();
			return;
		}
	}
	/// <summary>
	/// Same as the two-argument SendMessage block, but also forwards a SendMessageOptions value
	/// that controls whether a missing receiver is reported.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"Joint2D.SendMessage()

Input parameters:
 - Joint2D Instance (Joint2D)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
	[VisualLogicBlockAttribute("SendMessage", "UnityEngine/Joint2D",ParentName="[Inherited] Joint2D Do"), System.ObsoleteAttribute()]
	public class Joint2DSendMessageDo3 : LogicBlock
	{
		public Variable Joint2DIn;
		[Parameter(VariableType.Output, typeof(String),Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(String),Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(String),Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Input, typeof(SendMessageOptions),Name = "options")]
		public Variable optionsIn;
		[Parameter(VariableType.Output, typeof(SendMessageOptions),Name = "options")]
		public Variable optionsOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			System.Object Joint2DObject = Joint2DIn.Value;
			bool isNotNull = false;
			if ((Joint2DObject as Joint2D) != null)
				isNotNull = true;
			if (isNotNull == false)
			{
				errorMessage.Value = "Joint2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			var NonNullObject = Joint2DObject as Joint2D;
			// The options cast unboxes the port value. A null value throws NullReferenceException
			// and a boxed int throws InvalidCastException, and either happens before any output is
			// written.
			NonNullObject.SendMessage((String)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			// Forwarded as the unboxed input value, so the output port holds the same enum value
			// the call used.
			optionsOut.Value = optionsIn.Value;
			result.Value = NonNullObject;
			ActivateTrigger();
			return;
		}
	}
	/// <summary>
	/// Calls BroadcastMessage with a method name, an argument and options. Unity invokes the method
	/// on scripts on the joint's GameObject and on all of its children.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"Joint2D.BroadcastMessage()

Input parameters:
 - Joint2D Instance (Joint2D)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
"), System.ObsoleteAttribute()][VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/Joint2D",ParentName="[Inherited] Joint2D Do")]
	public class Joint2DBroadcastMessageDo : LogicBlock
	{
		public Variable Joint2DIn;
		[Parameter(VariableType.Output, typeof(String),Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(String),Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(String),Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Input, typeof(System.Object),Name = "parameter")]
		public Variable parameterIn;
		[Parameter(VariableType.Output, typeof(System.Object),Name = "parameter")]
		public Variable parameterOut;
		[Parameter(VariableType.Input, typeof(SendMessageOptions),Name = "options")]
		public Variable optionsIn;
		[Parameter(VariableType.Output, typeof(SendMessageOptions),Name = "options")]
		public Variable optionsOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			System.Object Joint2DObject = Joint2DIn.Value;
			bool isNotNull = false;
			if ((Joint2DObject as Joint2D) != null)
				isNotNull = true;
			if (isNotNull == false)
			{
				errorMessage.Value = "Joint2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			var NonNullObject = Joint2DObject as Joint2D;
			// The argument is handed over as a plain object with no cast. The receiving method's
			// parameter type decides whether it can accept it.
			NonNullObject.BroadcastMessage((String)methodNameIn.Value, parameterIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			// Passed through without copying, so a reference-type argument changed by the
			// receivers is seen by blocks reading this output.
			parameterOut.Value = parameterIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = NonNullObject;
			ActivateTrigger();
			return;
		}
	}
	/// <summary>
	/// Broadcast with a name and one argument; Unity's default options apply, so a name with no
	/// receiver anywhere in the hierarchy is reported by Unity.
	/// </summary>
	[System.ObsoleteAttribute()]
	[VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/Joint2D",ParentName="[Inherited] Joint2D Do") , VisualLogicBlockDescription(@"Joint2D.BroadcastMessage()

Input parameters:
 - Joint2D Instance (Joint2D)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
	public class Joint2DBroadcastMessageDo1 : LogicBlock
	{
		public Variable Joint2DIn;
		[Parameter(VariableType.Output, typeof(String),Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(String),Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(String),Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Input, typeof(System.Object),Name = "parameter")]
		public Variable parameterIn;
		[Parameter(VariableType.Output, typeof(System.Object),Name = "parameter")]
		public Variable parameterOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			System.Object Joint2DObject = Joint2DIn.Value;
			bool isNotNull = false;
			if ((Joint2DObject as Joint2D) != null)
				isNotNull = true;
			if (isNotNull == false)
			{
				errorMessage.Value = "Joint2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			var NonNullObject = Joint2DObject as Joint2D;
			// A null parameterIn value is passed through as a null argument, since no cast is
			// applied to it.
			NonNullObject.BroadcastMessage((String)methodNameIn.Value, parameterIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			result.Value = NonNullObject;
			ActivateTrigger();
			return;
		}
	}
	/// <summary>
	/// Broadcast with only a method name, so receivers are invoked with no argument.
	/// </summary>
	[VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/Joint2D",ParentName="[Inherited] Joint2D Do"), System.ObsoleteAttribute()][VisualLogicBlockDescriptionAttribute(@"Joint2D.BroadcastMessage()

Input parameters:
 - Joint2D Instance (Joint2D)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
	public class Joint2DBroadcastMessageDo2 : LogicBlock
	{
		public Variable Joint2DIn;
		[Parameter(VariableType.Output, typeof(String),Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(String),Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(String),Name = "methodName")]
		public Variable methodNameOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			System.Object Joint2DObject = Joint2DIn.Value;
			bool isNotNull = false;
			if ((Joint2DObject as Joint2D) != null)
				isNotNull = true;
			if (isNotNull == false)
			{
				errorMessage.Value = "Joint2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			var NonNullObject = Joint2DObject as Joint2D;
			// Casting a null port value to String yields null rather than throwing. A non-string
			// value, such as a boxed int, throws InvalidCastException here.
			NonNullObject.BroadcastMessage((String)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = NonNullObject;
			ActivateTrigger();
			return;
		}
	}
	/// <summary>
	/// Broadcast with a method name and options but no argument.
	/// </summary>
	[VisualLogicBlockDescriptionAttribute(@"Joint2D.BroadcastMessage()

Input parameters:
 - Joint2D Instance (Joint2D)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
"), System.ObsoleteAttribute()][VisualLogicBlockAttribute("BroadcastMessage", "UnityEngine/Joint2D",ParentName="[Inherited] Joint2D Do")]
	public class Joint2DBroadcastMessageDo3 : LogicBlock
	{
		public Variable Joint2DIn;
		[Parameter(VariableType.Output, typeof(String),Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Input, typeof(String),Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Output, typeof(String),Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Input, typeof(SendMessageOptions),Name = "options")]
		public Variable optionsIn;
		[Parameter(VariableType.Output, typeof(SendMessageOptions),Name = "options")]
		public Variable optionsOut;
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			System.Object Joint2DObject = Joint2DIn.Value;
			bool isNotNull = false;
			if ((Joint2DObject as Joint2D) != null)
				isNotNull = true;
			if (isNotNull == false)
			{
				errorMessage.Value = "Joint2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			var NonNullObject = Joint2DObject as Joint2D;
			// The options unboxing happens before the call, so a bad options value stops the
			// broadcast entirely rather than after some receivers have run.
			NonNullObject.BroadcastMessage((String)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = NonNullObject;
			ActivateTrigger();
			return;
		}
	}
	/// <summary>
	/// Returns the Unity instance ID of the joint; unlike the message blocks, it writes no
	/// pass-through outputs and does not emit the joint itself.
	/// </summary>
	[System.ObsoleteAttribute()][VisualLogicBlockAttribute("GetInstanceID", "UnityEngine/Joint2D",ParentName="[Inherited] Joint2D Do") , VisualLogicBlockDescription(@"Joint2D.GetInstanceID()

Input parameters:
 - Joint2D Instance (Joint2D)

Output parameters:
 - result (Int32)
")]
	public class Joint2DGetInstanceIDDo : LogicBlock
	{
		public Variable Joint2DIn;
		[Parameter(VariableType.Output, typeof(String),Name = "Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.Output, typeof(int),Name = "result")]
		public Variable result;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			System.Object Joint2DObject = Joint2DIn.Value;
			bool isNotNull = false;
			if ((Joint2DObject as Joint2D) != null)
				isNotNull = true;
			if (isNotNull == false)
			{
				errorMessage.Value = "Joint2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			var NonNullObject = Joint2DObject as Joint2D;
			// The int is boxed into the port. Calling this twice on the same live joint yields the
			// same ID both times.
			result.Value = NonNullObject.GetInstanceID();
			ActivateTrigger();
			return;
		}
	}
	/// <summary>
	/// Reads HingeJoint.motor and places it on the output port.
	/// </summary>
	[VisualLogicBlockAttribute("motor", "UnityEngine/HingeJoint",ParentName="HingeJoint Get"),VisualLogicBlockDescription("Return motor (JointMotor) property of HingeJoint")]
	public class HingeJointmotorGet : LogicBlock
	{
		public Variable HingeJointIn;
		public Variable motorOut;
		[Parameter(VariableType.Output, typeof(String),Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			System.Object HingeJointObject = HingeJointIn.Value;
			bool isNotNull = false;
			if ((HingeJointObject as HingeJoint) != null)
				isNotNull = true;
			if (isNotNull == false)
			{
				errorMessage.Value = "HingeJoint is NULL";
				ActivateTrigger("Error");
				return;
			}
			var NonNullObject = HingeJointObject as HingeJoint;
			if (isNotNull == true)
			{
				// JointMotor is a struct, so the port receives a boxed copy. Editing that copy
				// changes nothing on the joint until it is written back through the motor setter
				// block.
				motorOut.Value = NonNullObject.motor;
				ActivateTrigger();
				return;
			}
		}
	}
	/// <summary>
	/// Replaces the hinge's whole motor settings, then emits the same joint for chaining.
	/// </summary>
	[VisualLogicBlockAttribute("motor", "UnityEngine/HingeJoint",ParentName="HingeJoint Set"),VisualLogicBlockDescription("Sets motor (JointMotor) property of HingeJoint")]
	public class HingeJointmotorSet : LogicBlock
	{
		public Variable HingeJointIn;
		public Variable motorIn;
		public Variable HingeJointOut;
		[Parameter(VariableType.Output, typeof(String),Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			System.Object HingeJointObject = HingeJointIn.Value;
			bool isNotNull = false;
			if ((HingeJointObject as HingeJoint) != null)
				isNotNull = true;
			if (isNotNull == false)
			{
				errorMessage.Value = "HingeJoint is NULL";
				ActivateTrigger("Error");
				return;
			}
			var NonNullObject = HingeJointObject as HingeJoint;
			if (isNotNull == true)
			{
				// The entire struct is assigned at once. To change one motor field, read the motor
				// with the getter block, change the copy, and feed it back here. A null port value
				// throws on unboxing before the joint is touched.
				NonNullObject.motor = (JointMotor)motorIn.Value;
				// Emits the same instance that was modified, not a copy, so downstream blocks act
				// on the live joint.
				HingeJointOut.Value = NonNullObject;
				ActivateTrigger();
				return;
			}
		}
	}
	/// <summary>
	/// Reads HingeJoint.limits as a boxed JointLimits copy.
	/// </summary>
	[VisualLogicBlockAttribute("limits", "UnityEngine/HingeJoint",ParentName="HingeJoint Get"),VisualLogicBlockDescription("Return limits (JointLimits) property of HingeJoint")]
	public class HingeJointlimitsGet : LogicBlock
	{
		public Variable HingeJointIn;
		public Variable limitsOut;
		[Parameter(VariableType.Output, typeof(String),Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			System.Object HingeJointObject = HingeJointIn.Value;
			bool isNotNull = false;
			if ((HingeJointObject as HingeJoint) != null)
				isNotNull = true;
			if (isNotNull == false)
			{
				errorMessage.Value = "HingeJoint is NULL";
				ActivateTrigger("Error");
				return;
			}
			var NonNullObject = HingeJointObject as HingeJoint;
			if (isNotNull == true)
			{
				// Editing the value on limitsOut does not move the joint's limits; only the limits
				// setter block writes them back.
				limitsOut.Value = NonNullObject.limits;
				ActivateTrigger();
				return;
			}
		}
	}
	/// <summary>
	/// Writes a full JointLimits value onto the hinge, then forwards the joint.
	/// </summary>
	[VisualLogicBlockDescription("Sets limits (JointLimits) property of HingeJoint"),VisualLogicBlockAttribute("limits", "UnityEngine/HingeJoint",ParentName="HingeJoint Set")]
	public class HingeJointlimitsSet : LogicBlock
	{
		public Variable HingeJointIn;
		public Variable limitsIn;
		public Variable HingeJointOut;
		[Parameter(VariableType.Output, typeof(String),Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			System.Object HingeJointObject = HingeJointIn.Value;
			bool isNotNull = false;
			if ((HingeJointObject as HingeJoint) != null)
				isNotNull = true;
			if (isNotNull == false)
			{
				errorMessage.Value = "HingeJoint is NULL";
				ActivateTrigger("Error");
				return;
			}
			var NonNullObject = HingeJointObject as HingeJoint;
			if (isNotNull == true)
			{
				// The unboxing needs an exact JointLimits. A null value or another struct type
				// throws here, and the joint keeps its previous limits.
				NonNullObject.limits = (JointLimits)limitsIn.Value;
				HingeJointOut.Value = NonNullObject;
				ActivateTrigger();
				return;
			}
		}
	}
	/// <summary>
	/// Reads HingeJoint.spring as a boxed JointSpring copy.
	/// </summary>
	[VisualLogicBlockDescription("Return spring (JointSpring) property of HingeJoint"),VisualLogicBlockAttribute("spring", "UnityEngine/HingeJoint",ParentName="HingeJoint Get")]
	public class HingeJointspringGet : LogicBlock
	{
		public Variable HingeJointIn;
		public Variable springOut;
		[Parameter(VariableType.Output, typeof(String),Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			System.Object HingeJointObject = HingeJointIn.Value;
			bool isNotNull = false;
			if ((HingeJointObject as HingeJoint) != null)
				isNotNull = true;
			if (isNotNull == false)
			{
				errorMessage.Value = "HingeJoint is NULL";
				ActivateTrigger("Error");
				return;
			}
			var NonNullObject = HingeJointObject as HingeJoint;
			if (isNotNull == true)
			{
				// As with motor and limits, this is a snapshot taken at the moment In runs; it is
				// not refreshed if the joint's spring changes later.
				springOut.Value = NonNullObject.spring;
				ActivateTrigger();
				return;
			}
		}
	}
	/// <summary>
	/// Writes a full JointSpring value onto the hinge, then forwards the joint.
	/// </summary>
	[VisualLogicBlockAttribute("spring", "UnityEngine/HingeJoint",ParentName="HingeJoint Set"),VisualLogicBlockDescription("Sets spring (JointSpring) property of HingeJoint")]
	public class HingeJointspringSet : LogicBlock
	{
		public Variable HingeJointIn;
		public Variable springIn;
		public Variable HingeJointOut;
		[Parameter(VariableType.Output, typeof(String),Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			System.Object HingeJointObject = HingeJointIn.Value;
			bool isNotNull = false;
			if ((HingeJointObject as HingeJoint) != null)
				isNotNull = true;
			if (isNotNull == false)
			{
				errorMessage.Value = "HingeJoint is NULL";
				ActivateTrigger("Error");
				return;
			}
			var NonNullObject = HingeJointObject as HingeJoint;
			if (isNotNull == true)
			{
				// Every spring field is replaced by the incoming struct, so fields left at their
				// defaults in that value overwrite the joint's current ones.
				NonNullObject.spring = (JointSpring)springIn.Value;
				HingeJointOut.Value = NonNullObject;
				ActivateTrigger();
				return;
			}
		}
	}
	/// <summary>
	/// Reads the useMotor flag as a boxed Boolean.
	/// </summary>
	[VisualLogicBlockDescription("Return useMotor (Boolean) property of HingeJoint"),VisualLogicBlockAttribute("useMotor", "UnityEngine/HingeJoint",ParentName="HingeJoint Get")]
	public class HingeJointuseMotorGet : LogicBlock
	{
		public Variable HingeJointIn;
		/// <summary>
		/// Output port for the flag; the lowercase m is part of the field name that any wiring
		/// refers to.
		/// </summary>
		public Variable usemotorOut;
		[Parameter(VariableType.Output, typeof(String),Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			System.Object HingeJointObject = HingeJointIn.Value;
			bool isNotNull = false;
			if ((HingeJointObject as HingeJoint) != null)
				isNotNull = true;
			if (isNotNull == false)
			{
				errorMessage.Value = "HingeJoint is NULL";
				ActivateTrigger("Error");
				return;
			}
			var NonNullObject = HingeJointObject as HingeJoint;
			if (isNotNull == true)
			{
				// Only the flag is read here. The motor settings themselves come from the motor
				// getter block.
				usemotorOut.Value = NonNullObject.useMotor;
				ActivateTrigger();
				return;
			}
		}
	}
	/// <summary>
	/// Writes the useMotor flag, then forwards the joint for chaining.
	/// </summary>
	[VisualLogicBlockAttribute("useMotor", "UnityEngine/HingeJoint",ParentName="HingeJoint Set"),VisualLogicBlockDescription("Sets useMotor (Boolean) property of HingeJoint")]
	public class HingeJointuseMotorSet : LogicBlock
	{
		public Variable HingeJointIn;
		public Variable useMotorIn;
		public Variable HingeJointOut;
		[Parameter(VariableType.Output, typeof(String),Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			System.Object HingeJointObject = HingeJointIn.Value;
			bool isNotNull = false;
			if ((HingeJointObject as HingeJoint) != null)
				isNotNull = true;
			if (isNotNull == false)
			{
				errorMessage.Value = "HingeJoint is NULL";
				ActivateTrigger("Error");
				return;
			}
			var NonNullObject = HingeJointObject as HingeJoint;
			if (isNotNull == true)
			{
				// Unboxing requires an exact Boolean. For example, a port holding a boxed int 1
				// throws InvalidCastException instead of turning the motor on, and a null value
				// throws NullReferenceException.
				NonNullObject.useMotor = (Boolean)useMotorIn.Value;
				HingeJointOut.Value = NonNullObject;
				ActivateTrigger();
				return;
			}
		}
	}
}
