/*
 * Exposes properties of UnityEngine.HingeJoint as visual logic blocks, one class per property and
 * direction. Get blocks read a property into an output variable. Set blocks write an input
 * variable into the joint and pass the same joint on through HingeJointOut. Each block registers
 * an Exit and an Error trigger when initialized, and its In entry trigger resolves HingeJointIn to
 * a HingeJoint first; a null result writes a fixed message to errorMessage and fires Error. The
 * blocks share no state with each other, and all data moves through their Variable fields.
 */
using System;
using Obvobex.Elrivik.Runtime;
using Debug = UnityEngine.Debug;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets useLimits (Boolean) property of HingeJoint
	/// </summary>
	[VisualLogicBlock("useLimits", @"UnityEngine/HingeJoint", ParentName = "HingeJoint Set")]
	[VisualLogicBlockDescription("Sets useLimits (Boolean) property of HingeJoint")]
	public class HingeJointuseLimitsSet:LogicBlock
	{
		// Inputs
		public Variable HingeJointIn;
		/// <summary>
		/// In reads this with a direct unboxing cast, so it must hold a boxed bool. A null value or
		/// any other type throws at that cast instead of going to the Error branch.
		/// </summary>
		public Variable useLimitsIn;

		// Outputs
		public Variable HingeJointOut;

		// Parameters
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Registers the two output triggers this block can fire. The Error name must match the
		/// string that In passes to ActivateTrigger.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		/// <summary>
		/// Marks In as the block's entry point. Each call runs one null check and then fires one
		/// trigger, unless a cast in the Set path throws first.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			// The as cast returns null both when the input is empty and when it holds some other
			// type, such as a GameObject or a different kind of joint. Both cases therefore reach
			// the Error branch.
			var HingeJointInObject = HingeJointIn.Value as UnityEngine.HingeJoint;

			// The variable is typed HingeJoint, so this uses Unity's overloaded equality. A joint
			// whose component has been destroyed therefore also counts as invalid.
			var isValid = HingeJointInObject != null;

			// Example: if HingeJointIn holds null, isValid is false, the joint is never touched,
			// and only the Error path runs.
			if (!isValid)
			{
				// This is written before the trigger fires so that blocks on the Error line can
				// read it. A later successful run does not clear it.
				errorMessage.Value = "HingeJoint is NULL";
				ActivateTrigger("Error");
			}
			else if (isValid)
			{
				// finally, set the object's value - attention: usually before firing the "Exit" line!
							HingeJointInObject.useLimits = (Boolean)useLimitsIn.Value;
				// Passes on the same joint reference, so a following Set block can chain another
				// property change onto this joint.
				HingeJointOut.Value = HingeJointInObject;
				// Fires the parameterless trigger only after both the property write and
				// HingeJointOut are in place.
				ActivateTrigger();
			}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return useLimits (Boolean) property of HingeJoint
	/// </summary>
	[VisualLogicBlock("useLimits", @"UnityEngine/HingeJoint", ParentName = "HingeJoint Get")]
	[VisualLogicBlockDescription("Return useLimits (Boolean) property of HingeJoint")]
	public class HingeJointuseLimitsGet:LogicBlock
	{
		// Inputs
		public Variable HingeJointIn;

		// Outputs
		public Variable uselimitsOut;

		// Parameters
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Registers the same two trigger names as the Set blocks, so Get and Set blocks wire the
		/// same way.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// A value that is not a HingeJoint, or an unset input, resolves to null here and is
			// reported as a null joint.
			var HingeJointInObject = HingeJointIn.Value as UnityEngine.HingeJoint;

			var isValid = HingeJointInObject != null;

			if (!isValid)
			{
				errorMessage.Value = "HingeJoint is NULL";
				ActivateTrigger("Error");
				
			}
			else if (isValid)
			{
				// useLimits is a bool, so the output holds a boxed snapshot. Later changes to the
				// joint do not show up here until In runs again.
				uselimitsOut.Value = HingeJointInObject.useLimits;
				// The output is assigned before the trigger fires, so the next block sees the
				// fresh value.
				ActivateTrigger();
			}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return useSpring (Boolean) property of HingeJoint
	/// </summary>
	[VisualLogicBlock("useSpring", @"UnityEngine/HingeJoint", ParentName = "HingeJoint Get")]
	[VisualLogicBlockDescription("Return useSpring (Boolean) property of HingeJoint")]
	public class HingeJointuseSpringGet:LogicBlock
	{
		// Inputs
		public Variable HingeJointIn;

		// Outputs
		public Variable usespringOut;

		// Parameters
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Both triggers are registered at initialization because In may fire either one.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// Resolves the input with as, so a mismatched type is treated like a missing joint.
			var HingeJointInObject = HingeJointIn.Value as UnityEngine.HingeJoint;

			var isValid = HingeJointInObject != null;

			if (!isValid)
			{
				errorMessage.Value = "HingeJoint is NULL";
				ActivateTrigger("Error");
				
			}
			else if (isValid)
			{
				// Copies the current useSpring flag into a boxed bool at the moment In runs.
				usespringOut.Value = HingeJointInObject.useSpring;
				ActivateTrigger();
			}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets useSpring (Boolean) property of HingeJoint
	/// </summary>
	[VisualLogicBlock("useSpring", @"UnityEngine/HingeJoint", ParentName = "HingeJoint Set")]
	[VisualLogicBlockDescription("Sets useSpring (Boolean) property of HingeJoint")]
	public class HingeJointuseSpringSet:LogicBlock
	{
		// Inputs
		public Variable HingeJointIn;
		/// <summary>
		/// This must hold a boxed bool, because the unboxing cast in In throws on null or on any
		/// other type.
		/// </summary>
		public Variable useSpringIn;

		// Outputs
		public Variable HingeJointOut;

		// Parameters
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		/// <summary>
		/// Entry point. It either reports a null joint or writes useSpring and then forwards the
		/// joint.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			var HingeJointInObject = HingeJointIn.Value as UnityEngine.HingeJoint;

			// A destroyed joint also fails this check through Unity's equality operator.
			var isValid = HingeJointInObject != null;

			if (!isValid)
			{
				// Callers distinguish failures by this text alone, which is the same in every
				// block.
				errorMessage.Value = "HingeJoint is NULL";
				ActivateTrigger("Error");
			}
			else if (isValid)
			{
				// finally, set the object's value - attention: usually before firing the "Exit" line!
							HingeJointInObject.useSpring = (Boolean)useSpringIn.Value;
				// The forwarded value is the same object that was just modified, not a copy.
				HingeJointOut.Value = HingeJointInObject;
				// Fires after the write, so anything downstream that reads useSpring from
				// HingeJointOut sees the new value.
				ActivateTrigger();
			}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return velocity (Single) property of HingeJoint
	/// </summary>
	[VisualLogicBlock("velocity", @"UnityEngine/HingeJoint", ParentName = "HingeJoint Get")]
	[VisualLogicBlockDescription("Return velocity (Single) property of HingeJoint")]
	public class HingeJointvelocityGet:LogicBlock
	{
		// Inputs
		public Variable HingeJointIn;

		// Outputs
		public Variable velocityOut;

		// Parameters
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Same trigger setup as every other block, with Exit and Error.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// A missing or wrongly typed input gives null here.
			var HingeJointInObject = HingeJointIn.Value as UnityEngine.HingeJoint;

			var isValid = HingeJointInObject != null;

			if (!isValid)
			{
				errorMessage.Value = "HingeJoint is NULL";
				ActivateTrigger("Error");
				
			}
			else if (isValid)
			{
				// velocity is read at the moment In runs and boxed as a Single. It is a snapshot
				// that does not update while the physics simulation keeps moving.
				velocityOut.Value = HingeJointInObject.velocity;
				// Runs only on the valid branch, after velocityOut holds the value.
				ActivateTrigger();
			}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return angle (Single) property of HingeJoint
	/// </summary>
	[VisualLogicBlock("angle", @"UnityEngine/HingeJoint", ParentName = "HingeJoint Get")]
	[VisualLogicBlockDescription("Return angle (Single) property of HingeJoint")]
	public class HingeJointangleGet:LogicBlock
	{
		// Inputs
		public Variable HingeJointIn;

		// Outputs
		[Parameter(VariableType.Output, typeof(float), Name = "angle")]
		public Variable angleOut;

		// Parameters
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Registers Exit and Error. In fires Error only from the null branch.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		/// <summary>
		/// Entry point for reading the current hinge angle.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			var HingeJointInObject = HingeJointIn.Value as UnityEngine.HingeJoint;

			// True only for a live HingeJoint, because the as cast already rejects other types.
			var isValid = HingeJointInObject != null;

			if (!isValid)
			{
				errorMessage.Value = "HingeJoint is NULL";
				ActivateTrigger("Error");
				
			}
			else if (isValid)
			{
				// angleOut is declared with a Parameter attribute typed as float, and the Single
				// read here matches that type. The value is a snapshot taken at call time.
				angleOut.Value = HingeJointInObject.angle;
				ActivateTrigger();
			}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return connectedBody (Rigidbody) property of HingeJoint
	/// </summary>
	[VisualLogicBlock("connectedBody", @"UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Get")]
	[VisualLogicBlockDescription("Return connectedBody (Rigidbody) property of HingeJoint")]
	public class HingeJointconnectedBodyGet:LogicBlock
	{
		// Inputs
		public Variable HingeJointIn;

		// Outputs
		public Variable connectedbodyOut;

		// Parameters
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Registers the trigger names that In activates.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// Resolves the input joint. A null result leads to the error message instead of
			// reading connectedBody.
			var HingeJointInObject = HingeJointIn.Value as UnityEngine.HingeJoint;

			var isValid = HingeJointInObject != null;

			if (!isValid)
			{
				errorMessage.Value = "HingeJoint is NULL";
				ActivateTrigger("Error");
				
			}
			else if (isValid)
			{
				// Rigidbody is a reference type, so the output points at the live body. It is null
				// when the joint has no connected body, and this still counts as success.
				connectedbodyOut.Value = HingeJointInObject.connectedBody;
				ActivateTrigger();
			}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets connectedBody (Rigidbody) property of HingeJoint
	/// </summary>
	[VisualLogicBlock("connectedBody", @"UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Set")]
	[VisualLogicBlockDescription("Sets connectedBody (Rigidbody) property of HingeJoint")]
	public class HingeJointconnectedBodySet:LogicBlock
	{
		// Inputs
		public Variable HingeJointIn;
		/// <summary>
		/// Read with a reference cast, so a null value passes through and clears connectedBody. A
		/// value of any other type throws InvalidCastException.
		/// </summary>
		public Variable connectedBodyIn;

		// Outputs
		public Variable HingeJointOut;

		// Parameters
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		/// <summary>
		/// Entry point. The joint is validated, but the new body value is not.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			var HingeJointInObject = HingeJointIn.Value as UnityEngine.HingeJoint;

			// Only the joint is checked here. A null connectedBodyIn is accepted by the cast
			// below.
			var isValid = HingeJointInObject != null;

			if (!isValid)
			{
				errorMessage.Value = "HingeJoint is NULL";
				ActivateTrigger("Error");
			}
			else if (isValid)
			{
				// finally, set the object's value - attention: usually before firing the "Exit" line!
							HingeJointInObject.connectedBody = (UnityEngine.Rigidbody)connectedBodyIn.Value;
				// Forwards the modified joint so that further Set blocks can act on it.
				HingeJointOut.Value = HingeJointInObject;
				// The trigger fires only after connectedBody and HingeJointOut are both updated.
				ActivateTrigger();
			}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return axis (Vector3) property of HingeJoint
	/// </summary>
	[VisualLogicBlock("axis", @"UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Get")]
	[VisualLogicBlockDescription("Return axis (Vector3) property of HingeJoint")]
	public class HingeJointaxisGet:LogicBlock
	{
		// Inputs
		public Variable HingeJointIn;

		// Outputs
		public Variable axisOut;

		// Parameters
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Declares the two triggers that In may fire.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// An empty input or one of another type becomes null here.
			var HingeJointInObject = HingeJointIn.Value as UnityEngine.HingeJoint;

			var isValid = HingeJointInObject != null;

			if (!isValid)
			{
				errorMessage.Value = "HingeJoint is NULL";
				ActivateTrigger("Error");
				
			}
			else if (isValid)
			{
				// Vector3 is a struct, so the output holds a boxed copy of the axis. Changing that
				// copy downstream does not change the joint.
				axisOut.Value = HingeJointInObject.axis;
				ActivateTrigger();
			}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets axis (Vector3) property of HingeJoint
	/// </summary>
	[VisualLogicBlock("axis", @"UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Set")]
	[VisualLogicBlockDescription("Sets axis (Vector3) property of HingeJoint")]
	public class HingeJointaxisSet:LogicBlock
	{
		// Inputs
		public Variable HingeJointIn;
		/// <summary>
		/// Unboxed straight to Vector3, so it must hold a boxed Vector3. A null value throws
		/// NullReferenceException, and a boxed Vector2 or Vector4 throws InvalidCastException.
		/// </summary>
		public Variable axisIn;

		// Outputs
		public Variable HingeJointOut;

		// Parameters
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		/// <summary>
		/// Entry point. It writes a new axis, or reports a missing joint.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			var HingeJointInObject = HingeJointIn.Value as UnityEngine.HingeJoint;

			// Only the joint is checked here. A bad axisIn throws at the cast.
			var isValid = HingeJointInObject != null;

			if (!isValid)
			{
				errorMessage.Value = "HingeJoint is NULL";
				ActivateTrigger("Error");
			}
			else if (isValid)
			{
				// finally, set the object's value - attention: usually before firing the "Exit" line!
							HingeJointInObject.axis = (UnityEngine.Vector3)axisIn.Value;
				// Unity copies the Vector3 into the joint on assignment, so later edits to
				// axisIn's boxed value do not change the axis.
				HingeJointOut.Value = HingeJointInObject;
				// Fires after HingeJointOut is set.
				ActivateTrigger();
			}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return anchor (Vector3) property of HingeJoint
	/// </summary>
	[VisualLogicBlock("anchor", @"UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Get")]
	[VisualLogicBlockDescription("Return anchor (Vector3) property of HingeJoint")]
	public class HingeJointanchorGet:LogicBlock
	{
		// Inputs
		public Variable HingeJointIn;

		// Outputs
		public Variable anchorOut;

		// Parameters
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Registers Exit and Error for this getter.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// The input must hold the HingeJoint component itself. Any other object gives null.
			var HingeJointInObject = HingeJointIn.Value as UnityEngine.HingeJoint;

			var isValid = HingeJointInObject != null;

			if (!isValid)
			{
				errorMessage.Value = "HingeJoint is NULL";
				ActivateTrigger("Error");
				
			}
			else if (isValid)
			{
				// anchor is returned as a boxed Vector3 copy taken when In runs.
				anchorOut.Value = HingeJointInObject.anchor;
				// Downstream blocks run after anchorOut is filled.
				ActivateTrigger();
			}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets anchor (Vector3) property of HingeJoint
	/// </summary>
	[VisualLogicBlock("anchor", @"UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Set")]
	[VisualLogicBlockDescription("Sets anchor (Vector3) property of HingeJoint")]
	public class HingeJointanchorSet:LogicBlock
	{
		// Inputs
		public Variable HingeJointIn;
		/// <summary>
		/// Must be a boxed Vector3. A null or mistyped value throws at the unboxing cast in In and
		/// does not fire Error.
		/// </summary>
		public Variable anchorIn;

		// Outputs
		public Variable HingeJointOut;

		// Parameters
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		/// <summary>
		/// Entry point that assigns anchor and forwards the joint.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			var HingeJointInObject = HingeJointIn.Value as UnityEngine.HingeJoint;

			// Destroyed or missing joints fail here through Unity's equality.
			var isValid = HingeJointInObject != null;

			if (!isValid)
			{
				errorMessage.Value = "HingeJoint is NULL";
				ActivateTrigger("Error");
			}
			else if (isValid)
			{
				// finally, set the object's value - attention: usually before firing the "Exit" line!
							HingeJointInObject.anchor = (UnityEngine.Vector3)anchorIn.Value;
				// The same joint instance continues down the chain.
				HingeJointOut.Value = HingeJointInObject;
				// Fired last, so every write in this block has happened before the next block
				// runs.
				ActivateTrigger();
			}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return connectedAnchor (Vector3) property of HingeJoint
	/// </summary>
	[VisualLogicBlock("connectedAnchor", @"UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Get")]
	[VisualLogicBlockDescription("Return connectedAnchor (Vector3) property of HingeJoint")]
	public class HingeJointconnectedAnchorGet:LogicBlock
	{
		// Inputs
		public Variable HingeJointIn;

		// Outputs
		public Variable connectedanchorOut;

		// Parameters
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Registers both trigger names used by In.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// Null covers both an empty input and a wrong type.
			var HingeJointInObject = HingeJointIn.Value as UnityEngine.HingeJoint;

			var isValid = HingeJointInObject != null;

			if (!isValid)
			{
				errorMessage.Value = "HingeJoint is NULL";
				ActivateTrigger("Error");
				
			}
			else if (isValid)
			{
				// Boxed Vector3 copy of connectedAnchor taken at this moment.
				connectedanchorOut.Value = HingeJointInObject.connectedAnchor;
				ActivateTrigger();
			}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets connectedAnchor (Vector3) property of HingeJoint
	/// </summary>
	[VisualLogicBlock("connectedAnchor", @"UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Set")]
	[VisualLogicBlockDescription("Sets connectedAnchor (Vector3) property of HingeJoint")]
	public class HingeJointconnectedAnchorSet:LogicBlock
	{
		// Inputs
		public Variable HingeJointIn;
		/// <summary>
		/// Needs a boxed Vector3. Any other content, including null, makes the cast in In throw.
		/// </summary>
		public Variable connectedAnchorIn;

		// Outputs
		public Variable HingeJointOut;

		// Parameters
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		/// <summary>
		/// Entry point. It writes connectedAnchor when the joint is present.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			var HingeJointInObject = HingeJointIn.Value as UnityEngine.HingeJoint;

			// The check guards only the joint, not connectedAnchorIn.
			var isValid = HingeJointInObject != null;

			if (!isValid)
			{
				errorMessage.Value = "HingeJoint is NULL";
				ActivateTrigger("Error");
			}
			else if (isValid)
			{
				// finally, set the object's value - attention: usually before firing the "Exit" line!
							HingeJointInObject.connectedAnchor = (UnityEngine.Vector3)connectedAnchorIn.Value;
				// The joint is forwarded with its new connectedAnchor already applied.
				HingeJointOut.Value = HingeJointInObject;
				ActivateTrigger();
			}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return autoConfigureConnectedAnchor (Boolean) property of HingeJoint
	/// </summary>
	[VisualLogicBlock("autoConfigureConnectedAnchor", @"UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Get")]
	[VisualLogicBlockDescription("Return autoConfigureConnectedAnchor (Boolean) property of HingeJoint")]
	public class HingeJointautoConfigureConnectedAnchorGet:LogicBlock
	{
		// Inputs
		public Variable HingeJointIn;

		// Outputs
		public Variable autoconfigureconnectedanchorOut;

		// Parameters
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Registers Exit and Error.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// A non-HingeJoint input resolves to null and takes the Error path.
			var HingeJointInObject = HingeJointIn.Value as UnityEngine.HingeJoint;

			var isValid = HingeJointInObject != null;

			if (!isValid)
			{
				errorMessage.Value = "HingeJoint is NULL";
				ActivateTrigger("Error");
				
			}
			else if (isValid)
			{
				// Stored as a boxed bool snapshot of the flag.
				autoconfigureconnectedanchorOut.Value = HingeJointInObject.autoConfigureConnectedAnchor;
				ActivateTrigger();
			}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets autoConfigureConnectedAnchor (Boolean) property of HingeJoint
	/// </summary>
	[VisualLogicBlock("autoConfigureConnectedAnchor", @"UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Set")]
	[VisualLogicBlockDescription("Sets autoConfigureConnectedAnchor (Boolean) property of HingeJoint")]
	public class HingeJointautoConfigureConnectedAnchorSet:LogicBlock
	{
		// Inputs
		public Variable HingeJointIn;
		/// <summary>
		/// Must hold a boxed bool. A null value throws NullReferenceException at the unboxing cast
		/// in In.
		/// </summary>
		public Variable autoConfigureConnectedAnchorIn;

		// Outputs
		public Variable HingeJointOut;

		// Parameters
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		/// <summary>
		/// Entry point that writes the flag and then forwards the joint.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			var HingeJointInObject = HingeJointIn.Value as UnityEngine.HingeJoint;

			var isValid = HingeJointInObject != null;

			if (!isValid)
			{
				errorMessage.Value = "HingeJoint is NULL";
				ActivateTrigger("Error");
			}
			else if (isValid)
			{
				// finally, set the object's value - attention: usually before firing the "Exit" line!
							HingeJointInObject.autoConfigureConnectedAnchor = (Boolean)autoConfigureConnectedAnchorIn.Value;
				// Forwards the same joint after the flag has been written.
				HingeJointOut.Value = HingeJointInObject;
				ActivateTrigger();
			}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return breakForce (Single) property of HingeJoint
	/// </summary>
	[VisualLogicBlock("breakForce", @"UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Get")]
	[VisualLogicBlockDescription("Return breakForce (Single) property of HingeJoint")]
	public class HingeJointbreakForceGet:LogicBlock
	{
		// Inputs
		public Variable HingeJointIn;

		// Outputs
		public Variable breakforceOut;

		// Parameters
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Registers the two triggers this getter uses.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// Resolves HingeJointIn. A null result means no property is read.
			var HingeJointInObject = HingeJointIn.Value as UnityEngine.HingeJoint;

			var isValid = HingeJointInObject != null;

			if (!isValid)
			{
				errorMessage.Value = "HingeJoint is NULL";
				ActivateTrigger("Error");
				
			}
			else if (isValid)
			{
				// breakForce is copied into a boxed Single when In runs.
				breakforceOut.Value = HingeJointInObject.breakForce;
				ActivateTrigger();
			}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets breakForce (Single) property of HingeJoint
	/// </summary>
	[VisualLogicBlock("breakForce", @"UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Set")]
	[VisualLogicBlockDescription("Sets breakForce (Single) property of HingeJoint")]
	public class HingeJointbreakForceSet:LogicBlock
	{
		// Inputs
		public Variable HingeJointIn;
		/// <summary>
		/// Unboxed to Single, so it must hold a boxed float. A boxed double such as 1000.0 or an
		/// int such as 1000 throws InvalidCastException, even though the number would fit.
		/// </summary>
		public Variable breakForceIn;

		// Outputs
		public Variable HingeJointOut;

		// Parameters
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		/// <summary>
		/// Entry point that validates the joint and writes breakForce.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
			var HingeJointInObject = HingeJointIn.Value as UnityEngine.HingeJoint;

			var isValid = HingeJointInObject != null;

			if (!isValid)
			{
				errorMessage.Value = "HingeJoint is NULL";
				ActivateTrigger("Error");
			}
			else if (isValid)
			{
				// finally, set the object's value - attention: usually before firing the "Exit" line!
							HingeJointInObject.breakForce = (Single)breakForceIn.Value;
				// Hands the updated joint on so that a breakTorque Set or any other block can
				// follow.
				HingeJointOut.Value = HingeJointInObject;
				ActivateTrigger();
			}
		}
	}
}

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return breakTorque (Single) property of HingeJoint
	/// </summary>
	[VisualLogicBlock("breakTorque", @"UnityEngine/HingeJoint", ParentName = "[Inherited] HingeJoint Get")]
	[VisualLogicBlockDescription("Return breakTorque (Single) property of HingeJoint")]
	public class HingeJointbreakTorqueGet:LogicBlock
	{
		// Inputs
		public Variable HingeJointIn;

		// Outputs
		public Variable breaktorqueOut;

		// Parameters
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Registers Exit and Error for the breakTorque reader.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// A missing joint or one of the wrong type gives null and routes to Error.
			var HingeJointInObject = HingeJointIn.Value as UnityEngine.HingeJoint;

			var isValid = HingeJointInObject != null;

			if (!isValid)
			{
				errorMessage.Value = "HingeJoint is NULL";
				ActivateTrigger("Error");
				
			}
			else if (isValid)
			{
				// breakTorque is boxed as a Single snapshot taken when In runs.
				breaktorqueOut.Value = HingeJointInObject.breakTorque;
				// Fires only on the valid branch, after breaktorqueOut holds the value.
				ActivateTrigger();
			}
		}
	}
}
