/*
 * Exposes properties of a Unity WheelCollider as graph blocks. A Get block copies one property
 * into an output variable, and a Set block writes an input variable into the property and passes
 * the same collider on. Every block registers the same two output triggers and does its work in
 * In, which the EntryTrigger attribute marks as the entry point. In reads the collider from
 * WheelColliderIn. If that is missing or of another type, In stores a fixed message in
 * errorMessage and fires Error; otherwise it reads or writes the property and calls
 * ActivateTrigger with no name. No block keeps state between runs beyond its Variable fields.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	/// <summary>
	/// The first argument is the collider property the block handles. ParentName files it with the
	/// Get blocks, while the matching Set class uses the same first argument and ParentName
	/// WheelCollider Set.
	/// </summary>
	[VisualLogicBlock("center", "UnityEngine/WheelCollider", ParentName="WheelCollider Get")]
	[VisualLogicBlockDescription("Return center (Vector3) property of WheelCollider")]
	public class WheelCollidercenterGet : LogicBlock {
		/// <summary>
		/// Must hold a WheelCollider for the block to succeed; any other value, including a
		/// different component, ends on the Error trigger.
		/// </summary>
		[Parameter(VariableType.Input, typeof(UnityEngine.WheelCollider), Name = "WheelCollider")]
		public Variable WheelColliderIn;

		/// <summary>
		/// center is a Vector3 struct, so this output receives a copy, and editing that copy does
		/// not move the wheel until a Set block writes it back.
		/// </summary>
		[Parameter(VariableType.Output, typeof(Vector3), Name = "center")] 
		public Variable centerOut;

		/// <summary>
		/// Written only on the failure path. A later successful run does not clear it, so it keeps
		/// the last failure's text.
		/// </summary>
		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")] 
		public Variable errorMessage;

		/// <summary>
		/// Registers the Exit and Error triggers a graph can wire from this block; In fires Error
		/// by name when the collider is missing.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In() {
            // The as cast yields null both for an empty input and for a value of another type, so
            // one check covers both cases.
            UnityEngine.WheelCollider obj = WheelColliderIn.Value as UnityEngine.WheelCollider;
            // obj is typed as a Unity object, so != uses Unity's overloaded equality, and a
            // collider that has already been destroyed also counts as missing.
            bool exists = obj != null;
            if (!exists) {
				// The message is stored before the trigger fires, so blocks connected to Error can
				// already read it.
				errorMessage.Value = "WheelCollider is NULL";
                ActivateTrigger("Error");    
                return;
            }
            // Reached only with a non-null collider, since the missing case returned above.
            if (exists) {
                centerOut.Value = obj.center;
                // The parameterless call fires the block's default continuation; which registered
                // trigger that is comes from the base class.
                ActivateTrigger();
            }
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks {
	/// <summary>
	/// Writes center; pairs with the Get block above through the shared property name.
	/// </summary>
	[VisualLogicBlock("center", "UnityEngine/WheelCollider", ParentName="WheelCollider Set")]
	[VisualLogicBlockDescription("Sets center (Vector3) property of WheelCollider")]
	public class WheelCollidercenterSet : LogicBlock {
		[Parameter(VariableType.Input, typeof(UnityEngine.WheelCollider), Name = "WheelCollider")]
		public Variable WheelColliderIn;

		[Parameter(VariableType.Input, typeof(Vector3), Name = "center")] 
		public Variable centerIn;

		/// <summary>
		/// Receives the same collider instance that was changed, so several Set blocks can be
		/// chained on one collider.
		/// </summary>
		[Parameter(VariableType.Output, typeof(UnityEngine.WheelCollider), Name = "WheelCollider")]
		public Variable WheelColliderOut;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")] 
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In() {
            // Only the collider is checked here; centerIn gets no check of its own before its cast
            // below, so a bad center value never reaches the Error trigger.
            UnityEngine.WheelCollider obj = WheelColliderIn.Value as UnityEngine.WheelCollider;
            bool exists = obj != null;
            if (!exists) {
				errorMessage.Value = "WheelCollider is NULL";
                ActivateTrigger("Error");    
                return;
            }
            if (exists) {
                // Assigns the whole Vector3 at once. To change only y, a graph reads center with
                // the Get block, edits the copy and passes all three components back through here.
                obj.center = (Vector3) centerIn.Value;
				// Set after the write, so downstream blocks get a collider that already has the
				// new center.
				WheelColliderOut.Value = obj;
                ActivateTrigger();
            }
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock("radius", "UnityEngine/WheelCollider", ParentName="WheelCollider Get")]
	[VisualLogicBlockDescription("Return radius (Single) property of WheelCollider")]
	public class WheelColliderradiusGet : LogicBlock {
		[Parameter(VariableType.Input, typeof(UnityEngine.WheelCollider), Name = "WheelCollider")]
		public Variable WheelColliderIn;

		/// <summary>
		/// typeof(float) matches the Single in the description, Single being the runtime name of C#
		/// float.
		/// </summary>
		[Parameter(VariableType.Output, typeof(float), Name = "radius")] 
		public Variable radiusOut;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")] 
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In() {
            UnityEngine.WheelCollider obj = WheelColliderIn.Value as UnityEngine.WheelCollider;
            bool exists = obj != null;
            if (!exists) {
				errorMessage.Value = "WheelCollider is NULL";
                ActivateTrigger("Error");    
                return;
            }
            if (exists) {
                // The value is read at the moment In runs. If radius changes later, this output
                // keeps the old number until the block runs again.
                radiusOut.Value = obj.radius;
                ActivateTrigger();
            }
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock("radius", "UnityEngine/WheelCollider", ParentName="WheelCollider Set")]
	[VisualLogicBlockDescription("Sets radius (Single) property of WheelCollider")]
	public class WheelColliderradiusSet : LogicBlock {
		[Parameter(VariableType.Input, typeof(UnityEngine.WheelCollider), Name = "WheelCollider")]
		public Variable WheelColliderIn;

		/// <summary>
		/// Read only after the collider check passes, so with a missing collider this input is
		/// never touched.
		/// </summary>
		[Parameter(VariableType.Input, typeof(float), Name = "radius")] 
		public Variable radiusIn;

		[Parameter(VariableType.Output, typeof(UnityEngine.WheelCollider), Name = "WheelCollider")]
		public Variable WheelColliderOut;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")] 
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In() {
            UnityEngine.WheelCollider obj = WheelColliderIn.Value as UnityEngine.WheelCollider;
            bool exists = obj != null;
            if (!exists) {
				errorMessage.Value = "WheelCollider is NULL";
                ActivateTrigger("Error");    
                return;
            }
            if (exists) {
                // The cast has no Error path of its own; only the collider check above can route a
                // run to Error.
                obj.radius = (float) radiusIn.Value;
				// Passes the collider on only after radius is written, so any block after this one
				// sees the new radius.
				WheelColliderOut.Value = obj;
                ActivateTrigger();
            }
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock("suspensionDistance", "UnityEngine/WheelCollider", ParentName="WheelCollider Get")]
	[VisualLogicBlockDescription("Return suspensionDistance (Single) property of WheelCollider")]
	public class WheelCollidersuspensionDistanceGet : LogicBlock {
		[Parameter(VariableType.Input, typeof(UnityEngine.WheelCollider), Name = "WheelCollider")]
		public Variable WheelColliderIn;

		/// <summary>
		/// The field is spelled suspensiondistanceOut while the Parameter Name keeps
		/// suspensionDistance; code in this class uses the field name.
		/// </summary>
		[Parameter(VariableType.Output, typeof(float), Name = "suspensionDistance")] 
		public Variable suspensiondistanceOut;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")] 
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In() {
            UnityEngine.WheelCollider obj = WheelColliderIn.Value as UnityEngine.WheelCollider;
            bool exists = obj != null;
            if (!exists) {
				errorMessage.Value = "WheelCollider is NULL";
                ActivateTrigger("Error");    
                return;
            }
            if (exists) {
                // A plain float copy, taken when the entry trigger runs.
                suspensiondistanceOut.Value = obj.suspensionDistance;
                ActivateTrigger();
            }
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock("suspensionDistance", "UnityEngine/WheelCollider", ParentName="WheelCollider Set")]
	[VisualLogicBlockDescription("Sets suspensionDistance (Single) property of WheelCollider")]
	public class WheelCollidersuspensionDistanceSet : LogicBlock {
		[Parameter(VariableType.Input, typeof(UnityEngine.WheelCollider), Name = "WheelCollider")]
		public Variable WheelColliderIn;

		/// <summary>
		/// Expected to carry a float; it is cast only once the collider has passed the null check.
		/// </summary>
		[Parameter(VariableType.Input, typeof(float), Name = "suspensionDistance")] 
		public Variable suspensionDistanceIn;

		[Parameter(VariableType.Output, typeof(UnityEngine.WheelCollider), Name = "WheelCollider")]
		public Variable WheelColliderOut;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")] 
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In() {
            UnityEngine.WheelCollider obj = WheelColliderIn.Value as UnityEngine.WheelCollider;
            bool exists = obj != null;
            if (!exists) {
				errorMessage.Value = "WheelCollider is NULL";
                ActivateTrigger("Error");    
                return;
            }
            if (exists) {
                // Writes the new distance directly onto the live collider found in
                // WheelColliderIn.
                obj.suspensionDistance = (float) suspensionDistanceIn.Value;
				WheelColliderOut.Value = obj;
                ActivateTrigger();
            }
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock("suspensionSpring", "UnityEngine/WheelCollider", ParentName="WheelCollider Get")]
	[VisualLogicBlockDescription("Return suspensionSpring (JointSpring) property of WheelCollider")]
	public class WheelCollidersuspensionSpringGet : LogicBlock {
		[Parameter(VariableType.Input, typeof(UnityEngine.WheelCollider), Name = "WheelCollider")]
		public Variable WheelColliderIn;

		/// <summary>
		/// JointSpring is a struct, so the output is a snapshot of the spring, damper and target
		/// position values, not a live link to the collider.
		/// </summary>
		[Parameter(VariableType.Output, typeof(UnityEngine.JointSpring), Name = "suspensionSpring")] 
		public Variable suspensionspringOut;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")] 
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In() {
            UnityEngine.WheelCollider obj = WheelColliderIn.Value as UnityEngine.WheelCollider;
            bool exists = obj != null;
            if (!exists) {
				errorMessage.Value = "WheelCollider is NULL";
                ActivateTrigger("Error");    
                return;
            }
            if (exists) {
                // Copies the whole JointSpring in one read.
                suspensionspringOut.Value = obj.suspensionSpring;
                ActivateTrigger();
            }
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock("suspensionSpring", "UnityEngine/WheelCollider", ParentName="WheelCollider Set")]
	[VisualLogicBlockDescription("Sets suspensionSpring (JointSpring) property of WheelCollider")]
	public class WheelCollidersuspensionSpringSet : LogicBlock {
		[Parameter(VariableType.Input, typeof(UnityEngine.WheelCollider), Name = "WheelCollider")]
		public Variable WheelColliderIn;

		/// <summary>
		/// Must carry a complete JointSpring value, since the property is replaced as a unit.
		/// </summary>
		[Parameter(VariableType.Input, typeof(UnityEngine.JointSpring), Name = "suspensionSpring")] 
		public Variable suspensionSpringIn;

		[Parameter(VariableType.Output, typeof(UnityEngine.WheelCollider), Name = "WheelCollider")]
		public Variable WheelColliderOut;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")] 
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In() {
            UnityEngine.WheelCollider obj = WheelColliderIn.Value as UnityEngine.WheelCollider;
            bool exists = obj != null;
            if (!exists) {
				errorMessage.Value = "WheelCollider is NULL";
                ActivateTrigger("Error");    
                return;
            }
            if (exists) {
                // Replaces every field of the spring together. To change only the damper, a graph
                // reads suspensionSpring, edits that copy and feeds it back here, or the other
                // fields take whatever the input held.
                obj.suspensionSpring = (JointSpring) suspensionSpringIn.Value;
				// Outputs the modified collider for further Set blocks in the same chain.
				WheelColliderOut.Value = obj;
                ActivateTrigger();
            }
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock("mass", "UnityEngine/WheelCollider", ParentName="WheelCollider Get")]
	[VisualLogicBlockDescription("Return mass (Single) property of WheelCollider")]
	public class WheelCollidermassGet : LogicBlock {
		[Parameter(VariableType.Input, typeof(UnityEngine.WheelCollider), Name = "WheelCollider")]
		public Variable WheelColliderIn;

		/// <summary>
		/// Declared as float to match the mass property's Single type.
		/// </summary>
		[Parameter(VariableType.Output, typeof(float), Name = "mass")] 
		public Variable massOut;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")] 
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In() {
            UnityEngine.WheelCollider obj = WheelColliderIn.Value as UnityEngine.WheelCollider;
            bool exists = obj != null;
            if (!exists) {
				errorMessage.Value = "WheelCollider is NULL";
                ActivateTrigger("Error");    
                return;
            }
            if (exists) {
                // Captures the mass at the time of this run; it does not follow later changes.
                massOut.Value = obj.mass;
                ActivateTrigger();
            }
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock("mass", "UnityEngine/WheelCollider", ParentName="WheelCollider Set")]
	[VisualLogicBlockDescription("Sets mass (Single) property of WheelCollider")]
	public class WheelCollidermassSet : LogicBlock {
		[Parameter(VariableType.Input, typeof(UnityEngine.WheelCollider), Name = "WheelCollider")]
		public Variable WheelColliderIn;

		/// <summary>
		/// Read only on the success path, after the collider has been found.
		/// </summary>
		[Parameter(VariableType.Input, typeof(float), Name = "mass")] 
		public Variable massIn;

		[Parameter(VariableType.Output, typeof(UnityEngine.WheelCollider), Name = "WheelCollider")]
		public Variable WheelColliderOut;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")] 
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In() {
            UnityEngine.WheelCollider obj = WheelColliderIn.Value as UnityEngine.WheelCollider;
            bool exists = obj != null;
            if (!exists) {
				errorMessage.Value = "WheelCollider is NULL";
                ActivateTrigger("Error");    
                return;
            }
            if (exists) {
                // The mass goes straight onto the collider passed in; the block keeps no copy of
                // its own.
                obj.mass = (float) massIn.Value;
				WheelColliderOut.Value = obj;
                ActivateTrigger();
            }
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock("forwardFriction", "UnityEngine/WheelCollider", ParentName="WheelCollider Get")]
	[VisualLogicBlockDescription("Return forwardFriction (WheelFrictionCurve) property of WheelCollider")]
	public class WheelColliderforwardFrictionGet : LogicBlock {
		[Parameter(VariableType.Input, typeof(UnityEngine.WheelCollider), Name = "WheelCollider")]
		public Variable WheelColliderIn;

		/// <summary>
		/// WheelFrictionCurve is a struct, so the output holds a copy of the forward curve
		/// settings.
		/// </summary>
		[Parameter(VariableType.Output, typeof(UnityEngine.WheelFrictionCurve), Name = "forwardFriction")] 
		public Variable forwardfrictionOut;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")] 
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In() {
            UnityEngine.WheelCollider obj = WheelColliderIn.Value as UnityEngine.WheelCollider;
            bool exists = obj != null;
            if (!exists) {
				errorMessage.Value = "WheelCollider is NULL";
                ActivateTrigger("Error");    
                return;
            }
            if (exists) {
                // Later edits to the output copy do not reach the collider unless it is written
                // back through the forwardFriction Set block.
                forwardfrictionOut.Value = obj.forwardFriction;
                ActivateTrigger();
            }
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock("forwardFriction", "UnityEngine/WheelCollider", ParentName="WheelCollider Set")]
	[VisualLogicBlockDescription("Sets forwardFriction (WheelFrictionCurve) property of WheelCollider")]
	public class WheelColliderforwardFrictionSet : LogicBlock {
		[Parameter(VariableType.Input, typeof(UnityEngine.WheelCollider), Name = "WheelCollider")]
		public Variable WheelColliderIn;

		/// <summary>
		/// Carries a whole friction curve; partial edits must be made on a copy first.
		/// </summary>
		[Parameter(VariableType.Input, typeof(UnityEngine.WheelFrictionCurve), Name = "forwardFriction")] 
		public Variable forwardFrictionIn;

		[Parameter(VariableType.Output, typeof(UnityEngine.WheelCollider), Name = "WheelCollider")]
		public Variable WheelColliderOut;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")] 
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In() {
            UnityEngine.WheelCollider obj = WheelColliderIn.Value as UnityEngine.WheelCollider;
            bool exists = obj != null;
            if (!exists) {
				errorMessage.Value = "WheelCollider is NULL";
                ActivateTrigger("Error");    
                return;
            }
            if (exists) {
                // Assigns the entire curve. Every field of the collider's forward friction takes
                // the input's values at once.
                obj.forwardFriction = (UnityEngine.WheelFrictionCurve) forwardFrictionIn.Value;
				// Passes the same collider on after the curve has been applied.
				WheelColliderOut.Value = obj;
                ActivateTrigger();
            }
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock("sidewaysFriction", "UnityEngine/WheelCollider", ParentName="WheelCollider Get")]
	[VisualLogicBlockDescription("Return sidewaysFriction (WheelFrictionCurve) property of WheelCollider")]
	public class WheelCollidersidewaysFrictionGet : LogicBlock {
		[Parameter(VariableType.Input, typeof(UnityEngine.WheelCollider), Name = "WheelCollider")]
		public Variable WheelColliderIn;

		/// <summary>
		/// A copy of the sideways curve, independent of the forward curve read by the block above.
		/// </summary>
		[Parameter(VariableType.Output, typeof(UnityEngine.WheelFrictionCurve), Name = "sidewaysFriction")] 
		public Variable sidewaysfrictionOut;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")] 
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In() {
            UnityEngine.WheelCollider obj = WheelColliderIn.Value as UnityEngine.WheelCollider;
            bool exists = obj != null;
            if (!exists) {
				errorMessage.Value = "WheelCollider is NULL";
                ActivateTrigger("Error");    
                return;
            }
            if (exists) {
                // Read when In runs; the output keeps that snapshot even if the collider's
                // sideways friction changes later.
                sidewaysfrictionOut.Value = obj.sidewaysFriction;
                ActivateTrigger();
            }
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock("sidewaysFriction", "UnityEngine/WheelCollider", ParentName="WheelCollider Set")]
	[VisualLogicBlockDescription("Sets sidewaysFriction (WheelFrictionCurve) property of WheelCollider")]
	public class WheelCollidersidewaysFrictionSet : LogicBlock {
		[Parameter(VariableType.Input, typeof(UnityEngine.WheelCollider), Name = "WheelCollider")]
		public Variable WheelColliderIn;

		/// <summary>
		/// Needs a full WheelFrictionCurve value, since the property is written as a whole.
		/// </summary>
		[Parameter(VariableType.Input, typeof(UnityEngine.WheelFrictionCurve), Name = "sidewaysFriction")] 
		public Variable sidewaysFrictionIn;

		[Parameter(VariableType.Output, typeof(UnityEngine.WheelCollider), Name = "WheelCollider")]
		public Variable WheelColliderOut;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")] 
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In() {
            UnityEngine.WheelCollider obj = WheelColliderIn.Value as UnityEngine.WheelCollider;
            bool exists = obj != null;
            if (!exists) {
				errorMessage.Value = "WheelCollider is NULL";
                ActivateTrigger("Error");    
                return;
            }
            if (exists) {
                // Only the sideways curve changes; the forward friction set by its own block is
                // left as it was.
                obj.sidewaysFriction = (UnityEngine.WheelFrictionCurve) sidewaysFrictionIn.Value;
				// Output after the assignment, so a following block reading sidewaysFriction from
				// this collider sees the new curve.
				WheelColliderOut.Value = obj;
                ActivateTrigger();
            }
		}
	}
}
namespace Obvobex.Elrivik.UnityEngineBlocks {
	/// <summary>
	/// Read-only counterpart for motorTorque, filed under the WheelCollider Get group.
	/// </summary>
	[VisualLogicBlock("motorTorque", "UnityEngine/WheelCollider", ParentName="WheelCollider Get")]
	[VisualLogicBlockDescription("Return motorTorque (Single) property of WheelCollider")]
	public class WheelCollidermotorTorqueGet : LogicBlock {
		[Parameter(VariableType.Input, typeof(UnityEngine.WheelCollider), Name = "WheelCollider")]
		public Variable WheelColliderIn;

		/// <summary>
		/// Holds a float torque value copied from the collider.
		/// </summary>
		[Parameter(VariableType.Output, typeof(float), Name = "motorTorque")] 
		public Variable motortorqueOut;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")] 
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger( "Exit" );
			RegisterOutputTrigger( "Error" );
		}
		
		[EntryTrigger]
		public void In() {
            // The same as-plus-null check as the other blocks, so a missing or destroyed collider
            // ends on Error here too.
            UnityEngine.WheelCollider obj = WheelColliderIn.Value as UnityEngine.WheelCollider;
            bool exists = obj != null;
            if (!exists) {
				errorMessage.Value = "WheelCollider is NULL";
                ActivateTrigger("Error");    
                return;
            }
            if (exists) {
                // Reads the torque as it stands when the entry trigger runs; the output does not
                // track later changes.
                motortorqueOut.Value = obj.motorTorque;
                ActivateTrigger();
            }
		}
	}
}
