/*
 * Exposes ConfigurableJoint properties to a visual logic graph as Get and Set blocks, one pair per
 * property. Each Get block reads one property into an output Variable, and each Set block writes
 * one property from an input Variable and then passes the joint on. Every block registers an
 * "Exit" and an "Error" output trigger when its default data is initialised, and does its work
 * when the graph fires its In entry trigger. Each In first tests the joint input with an `as`
 * cast. If that fails, it fills the error message and fires "Error"; otherwise it touches the
 * property and calls the parameterless ActivateTrigger.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /////////////////////////////////////////////////////
    ///
    /// Getter Blocks
    /// 
    /////////////////////////////////////////////////////

	[VisualLogicBlock("angularYZDrive", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Get")]
    [VisualLogicBlockDescriptionAttribute("Return angularYZDrive (JointDrive) property of ConfigurableJoint")]
	public class ConfigurableJointangularYZDriveGet : LogicBlock	
	{
		/// <summary>
		/// Input slot that should hold a ConfigurableJoint. Any other value, including null, sends
		/// In down the error path.
		/// </summary>
		public Variable ConfigurableJointIn;
		/// <summary>
		/// Receives a boxed copy of angularYZDrive. JointDrive is a struct, so editing this value
		/// later does not change the joint.
		/// </summary>
		public Variable angularyzdriveOut;
		/// <summary>
		/// Written only on the failure path. A successful run leaves any earlier message in place
		/// rather than clearing it.
		/// </summary>
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// Registers the two outlets In can leave through. "Error" is the same string In passes to
		/// ActivateTrigger on failure.
		/// </summary>
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
	
		/// <summary>
		/// Entry point the graph fires. Each firing reads the joint afresh, so the output reflects
		/// the property at that moment.
		/// </summary>
		[EntryTrigger]
		public void In()
		{
// `as` yields null both when Value is null and when it holds an object of another type, so one
// test covers both cases.
var result = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;
// result is typed as a UnityEngine object, so != uses Unity's overloaded equality. A joint whose
// component has been destroyed therefore also counts as null here.
var isNotNull = result != null;

// Example: a Rigidbody wired in by mistake becomes null at the `as` cast and lands here, with a
// message that still says NULL.
if(!isNotNull)
{
  errorMessage.Value = "ConfigurableJoint is NULL";
  // Only the "Error" trigger fires on this path, and angularyzdriveOut keeps whatever it held
  // before.
  ActivateTrigger("Error");
}
else if(isNotNull)
{
// The direct cast cannot fail here, because the test above has just shown the value is a live
// ConfigurableJoint.
angularyzdriveOut.Value = ((UnityEngine.ConfigurableJoint)ConfigurableJointIn.Value).angularYZDrive;
// Fired only after the output is written, so blocks downstream already see the new value.
ActivateTrigger();
}}
	}
	


	/////////////////////////////////////////////////////
	///
	/// Setter Blocks
	/// 
	/////////////////////////////////////////////////////

	[VisualLogicBlock("angularYZDrive", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Set")]
    [VisualLogicBlockDescriptionAttribute("Sets angularYZDrive (JointDrive) property of ConfigurableJoint")]
	public class ConfigurableJointangularYZDriveSet : LogicBlock	
	{
		/// <summary>
		/// The joint to modify. Null or a non-joint value skips the write entirely, and no cast of
		/// angularYZDriveIn is attempted.
		/// </summary>
		public Variable ConfigurableJointIn;
		/// <summary>
		/// Must hold a boxed JointDrive. The whole struct replaces the joint's drive, so a partial
		/// change means reading the drive with the Get block, editing the copy, and feeding it back
		/// here.
		/// </summary>
		public Variable angularYZDriveIn;
		/// <summary>
		/// Receives the same joint reference as ConfigurableJointIn after the write, not a copy of
		/// the joint.
		/// </summary>
		public Variable ConfigurableJointOut;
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
// Same guard as the getters. Only the joint is checked here, not the value that is about to be
// written.
var result = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;
var isNotNull = result != null;

if(!isNotNull)
{
  // The message names only the joint. A bad value input is never reported through this path.
  errorMessage.Value = "ConfigurableJoint is NULL";
  ActivateTrigger("Error");
}
else if(isNotNull)
{
((UnityEngine.ConfigurableJoint)ConfigurableJointIn.Value).angularYZDrive = (UnityEngine.JointDrive)angularYZDriveIn.Value;
// Reached only if the assignment above succeeded. Unboxing to JointDrive throws
// NullReferenceException for null and InvalidCastException for any other boxed type; in either
// case neither this output nor the trigger is reached.
ConfigurableJointOut.Value = ((UnityEngine.ConfigurableJoint)ConfigurableJointIn.Value);
// Fires after both the joint and ConfigurableJointOut have been updated.
ActivateTrigger();
}}
	}
	




	/////////////////////////////////////////////////////
	///
	/// Getter Blocks
	/// 
	/////////////////////////////////////////////////////

	[VisualLogicBlock("slerpDrive", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Get")]
    [VisualLogicBlockDescriptionAttribute("Return slerpDrive (JointDrive) property of ConfigurableJoint")]
	public class ConfigurableJointslerpDriveGet : LogicBlock	
	{
		public Variable ConfigurableJointIn;
		/// <summary>
		/// Boxed copy of slerpDrive taken at firing time. Later changes to the joint do not show
		/// here until the block fires again.
		/// </summary>
		public Variable slerpdriveOut;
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
// The cast and null test are repeated per firing. A joint destroyed between two firings switches
// the block from success to the error path.
var result = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;
var isNotNull = result != null;

if(!isNotNull)
{
  errorMessage.Value = "ConfigurableJoint is NULL";
  ActivateTrigger("Error");
}
else if(isNotNull)
{
// Each firing overwrites this output; values from earlier firings are not kept.
slerpdriveOut.Value = ((UnityEngine.ConfigurableJoint)ConfigurableJointIn.Value).slerpDrive;
ActivateTrigger();
}}
	}
	


	/////////////////////////////////////////////////////
	///
	/// Setter Blocks
	/// 
	/////////////////////////////////////////////////////

	[VisualLogicBlock("slerpDrive", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Set")]
    [VisualLogicBlockDescriptionAttribute("Sets slerpDrive (JointDrive) property of ConfigurableJoint")]
	public class ConfigurableJointslerpDriveSet : LogicBlock	
	{
		public Variable ConfigurableJointIn;
		/// <summary>
		/// Expects a boxed JointDrive. All of its fields (spring, damper and maximum force) replace
		/// the joint's slerpDrive at once.
		/// </summary>
		public Variable slerpDriveIn;
		public Variable ConfigurableJointOut;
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
// The joint check runs before slerpDriveIn is touched. With no joint, a malformed drive value
// causes no exception.
var result = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;
var isNotNull = result != null;

if(!isNotNull)
{
  errorMessage.Value = "ConfigurableJoint is NULL";
  ActivateTrigger("Error");
}
else if(isNotNull)
{
((UnityEngine.ConfigurableJoint)ConfigurableJointIn.Value).slerpDrive = (UnityEngine.JointDrive)slerpDriveIn.Value;
// Same reference as the input joint, handed on so a following block can keep working on it.
ConfigurableJointOut.Value = ((UnityEngine.ConfigurableJoint)ConfigurableJointIn.Value);
// Not reached if unboxing slerpDriveIn threw, so a successful exit implies the new drive was
// applied.
ActivateTrigger();
}}
	}
	




	/////////////////////////////////////////////////////
	///
	/// Getter Blocks
	/// 
	/////////////////////////////////////////////////////

    [VisualLogicBlockDescriptionAttribute("Return projectionMode (JointProjectionMode) property of ConfigurableJoint")]
	[VisualLogicBlock("projectionMode", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Get")]
	public class ConfigurableJointprojectionModeGet : LogicBlock	
	{
		public Variable ConfigurableJointIn;
		/// <summary>
		/// Receives the JointProjectionMode as a boxed enum value.
		/// </summary>
		public Variable projectionmodeOut;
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
// The check is on the joint alone; the enum read below cannot fail once the joint is live.
var result = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;
var isNotNull = result != null;

if(!isNotNull)
{
  errorMessage.Value = "ConfigurableJoint is NULL";
  ActivateTrigger("Error");
}
else if(isNotNull)
{
// Read straight from the joint, with no conversion between reading and storing it.
projectionmodeOut.Value = ((UnityEngine.ConfigurableJoint)ConfigurableJointIn.Value).projectionMode;
ActivateTrigger();
}}
	}
	


	/////////////////////////////////////////////////////
	///
	/// Setter Blocks
	/// 
	/////////////////////////////////////////////////////

    [VisualLogicBlockDescriptionAttribute("Sets projectionMode (JointProjectionMode) property of ConfigurableJoint")]
	[VisualLogicBlock("projectionMode", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Set")]
	public class ConfigurableJointprojectionModeSet : LogicBlock	
	{
		public Variable ConfigurableJointIn;
		/// <summary>
		/// The unboxing cast to JointProjectionMode throws InvalidCastException for a boxed value
		/// of an unrelated type, such as a string.
		/// </summary>
		public Variable projectionModeIn;
		public Variable ConfigurableJointOut;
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
var result = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;
var isNotNull = result != null;

if(!isNotNull)
{
  errorMessage.Value = "ConfigurableJoint is NULL";
  ActivateTrigger("Error");
}
else if(isNotNull)
{
((UnityEngine.ConfigurableJoint)ConfigurableJointIn.Value).projectionMode = (UnityEngine.JointProjectionMode)projectionModeIn.Value;
// Set after the mode has been written, so anything reading this joint sees the new projectionMode.
ConfigurableJointOut.Value = ((UnityEngine.ConfigurableJoint)ConfigurableJointIn.Value);
ActivateTrigger();
}}
	}
	




	/////////////////////////////////////////////////////
	///
	/// Getter Blocks
	/// 
	/////////////////////////////////////////////////////

	
    [VisualLogicBlockDescriptionAttribute("Return projectionDistance (Single) property of ConfigurableJoint")]
	[VisualLogicBlock("projectionDistance", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Get")]
	public class ConfigurableJointprojectionDistanceGet : LogicBlock	
	{
		public Variable ConfigurableJointIn;
		/// <summary>
		/// Receives projectionDistance as a boxed float.
		/// </summary>
		public Variable projectiondistanceOut;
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
var result = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;
var isNotNull = result != null;

if(!isNotNull)
{
  errorMessage.Value = "ConfigurableJoint is NULL";
  ActivateTrigger("Error");
}
else if(isNotNull)
{
// Copies the current float. Later edits to the joint are not mirrored into this output.
projectiondistanceOut.Value = ((UnityEngine.ConfigurableJoint)ConfigurableJointIn.Value).projectionDistance;
ActivateTrigger();
}}
	}
	


	/////////////////////////////////////////////////////
	///
	/// Setter Blocks
	/// 
	/////////////////////////////////////////////////////

	[VisualLogicBlock("projectionDistance", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Set")]
    [VisualLogicBlockDescriptionAttribute("Sets projectionDistance (Single) property of ConfigurableJoint")]
	public class ConfigurableJointprojectionDistanceSet : LogicBlock	
	{
		public Variable ConfigurableJointIn;
		/// <summary>
		/// (float) unboxing needs a boxed float exactly. For example, a boxed double 2.0 or a boxed
		/// int 2 throws InvalidCastException, even though the number would fit.
		/// </summary>
		public Variable projectionDistanceIn;
		public Variable ConfigurableJointOut;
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
var result = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;
var isNotNull = result != null;

if(!isNotNull)
{
  errorMessage.Value = "ConfigurableJoint is NULL";
  ActivateTrigger("Error");
}
else if(isNotNull)
{
((UnityEngine.ConfigurableJoint)ConfigurableJointIn.Value).projectionDistance = (float)projectionDistanceIn.Value;
// The joint itself is passed on, so chaining another Set block after this one edits the same
// component.
ConfigurableJointOut.Value = ((UnityEngine.ConfigurableJoint)ConfigurableJointIn.Value);
ActivateTrigger();
}}
	}
	




	/////////////////////////////////////////////////////
	///
	/// Getter Blocks
	/// 
	/////////////////////////////////////////////////////

	[VisualLogicBlock("projectionAngle", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Get")]
    [VisualLogicBlockDescriptionAttribute("Return projectionAngle (Single) property of ConfigurableJoint")]
	public class ConfigurableJointprojectionAngleGet : LogicBlock	
	{
		public Variable ConfigurableJointIn;
		/// <summary>
		/// Receives projectionAngle as a boxed float.
		/// </summary>
		public Variable projectionangleOut;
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
var result = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;
var isNotNull = result != null;

if(!isNotNull)
{
  errorMessage.Value = "ConfigurableJoint is NULL";
  ActivateTrigger("Error");
}
else if(isNotNull)
{
// Reads the angle as the joint reports it, with no range check or unit change in between.
projectionangleOut.Value = ((UnityEngine.ConfigurableJoint)ConfigurableJointIn.Value).projectionAngle;
ActivateTrigger();
}}
	}
	


	/////////////////////////////////////////////////////
	///
	/// Setter Blocks
	/// 
	/////////////////////////////////////////////////////

	[VisualLogicBlock("projectionAngle", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Set")]
    [VisualLogicBlockDescriptionAttribute("Sets projectionAngle (Single) property of ConfigurableJoint")]
	public class ConfigurableJointprojectionAngleSet : LogicBlock	
	{
		public Variable ConfigurableJointIn;
		/// <summary>
		/// Same exact-type rule as the distance setter: only a boxed float unboxes, and null throws
		/// NullReferenceException.
		/// </summary>
		public Variable projectionAngleIn;
		public Variable ConfigurableJointOut;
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
var result = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;
var isNotNull = result != null;

if(!isNotNull)
{
  errorMessage.Value = "ConfigurableJoint is NULL";
  ActivateTrigger("Error");
}
else if(isNotNull)
{
((UnityEngine.ConfigurableJoint)ConfigurableJointIn.Value).projectionAngle = (float)projectionAngleIn.Value;
// Only set when the float was accepted. An exception in the assignment leaves this output at its
// previous value.
ConfigurableJointOut.Value = ((UnityEngine.ConfigurableJoint)ConfigurableJointIn.Value);
ActivateTrigger();
}}
	}
	




	/////////////////////////////////////////////////////
	///
	/// Getter Blocks
	/// 
	/////////////////////////////////////////////////////

	[VisualLogicBlock("configuredInWorldSpace", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Get")]
    [VisualLogicBlockDescriptionAttribute("Return configuredInWorldSpace (Boolean) property of ConfigurableJoint")]
	public class ConfigurableJointconfiguredInWorldSpaceGet : LogicBlock	
	{
		public Variable ConfigurableJointIn;
		/// <summary>
		/// Receives configuredInWorldSpace as a boxed bool.
		/// </summary>
		public Variable configuredinworldspaceOut;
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
var result = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;
var isNotNull = result != null;

if(!isNotNull)
{
  errorMessage.Value = "ConfigurableJoint is NULL";
  ActivateTrigger("Error");
}
else if(isNotNull)
{
// The value is read fresh on each firing, so toggling the joint between firings shows up at the
// next firing.
configuredinworldspaceOut.Value = ((UnityEngine.ConfigurableJoint)ConfigurableJointIn.Value).configuredInWorldSpace;
ActivateTrigger();
}}
	}
	


	/////////////////////////////////////////////////////
	///
	/// Setter Blocks
	/// 
	/////////////////////////////////////////////////////

	[VisualLogicBlock("configuredInWorldSpace", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Set")]
    [VisualLogicBlockDescriptionAttribute("Sets configuredInWorldSpace (Boolean) property of ConfigurableJoint")]
	public class ConfigurableJointconfiguredInWorldSpaceSet : LogicBlock	
	{
		public Variable ConfigurableJointIn;
		/// <summary>
		/// (bool) requires a boxed bool. Null throws NullReferenceException, and a boxed int such
		/// as 1 throws InvalidCastException rather than being read as true.
		/// </summary>
		public Variable configuredInWorldSpaceIn;
		public Variable ConfigurableJointOut;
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
var result = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;
var isNotNull = result != null;

if(!isNotNull)
{
  errorMessage.Value = "ConfigurableJoint is NULL";
  ActivateTrigger("Error");
}
else if(isNotNull)
{
((UnityEngine.ConfigurableJoint)ConfigurableJointIn.Value).configuredInWorldSpace = (bool)configuredInWorldSpaceIn.Value;
// Hands on the same component whose flag was just written.
ConfigurableJointOut.Value = ((UnityEngine.ConfigurableJoint)ConfigurableJointIn.Value);
ActivateTrigger();
}}
	}
	




	/////////////////////////////////////////////////////
	///
	/// Getter Blocks
	/// 
	/////////////////////////////////////////////////////

	[VisualLogicBlock("swapBodies", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Get")]
    [VisualLogicBlockDescriptionAttribute("Return swapBodies (Boolean) property of ConfigurableJoint")]
	public class ConfigurableJointswapBodiesGet : LogicBlock	
	{
		public Variable ConfigurableJointIn;
		/// <summary>
		/// Receives swapBodies as a boxed bool.
		/// </summary>
		public Variable swapbodiesOut;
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
var result = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;
var isNotNull = result != null;

if(!isNotNull)
{
  errorMessage.Value = "ConfigurableJoint is NULL";
  ActivateTrigger("Error");
}
else if(isNotNull)
{
// Written only when the joint check passes. On the error path this output keeps its earlier value.
swapbodiesOut.Value = ((UnityEngine.ConfigurableJoint)ConfigurableJointIn.Value).swapBodies;
ActivateTrigger();
}}
	}
	


	/////////////////////////////////////////////////////
	///
	/// Setter Blocks
	/// 
	/////////////////////////////////////////////////////

	[VisualLogicBlock("swapBodies", "UnityEngine/ConfigurableJoint", ParentName = "ConfigurableJoint Set")]
    [VisualLogicBlockDescriptionAttribute("Sets swapBodies (Boolean) property of ConfigurableJoint")]
	public class ConfigurableJointswapBodiesSet : LogicBlock	
	{
		public Variable ConfigurableJointIn;
		/// <summary>
		/// Same exact boxed-bool rule as configuredInWorldSpaceIn. Any other type throws before the
		/// joint is changed.
		/// </summary>
		public Variable swapBodiesIn;
		public Variable ConfigurableJointOut;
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
var result = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;
var isNotNull = result != null;

if(!isNotNull)
{
  errorMessage.Value = "ConfigurableJoint is NULL";
  ActivateTrigger("Error");
}
else if(isNotNull)
{
((UnityEngine.ConfigurableJoint)ConfigurableJointIn.Value).swapBodies = (bool)swapBodiesIn.Value;
// Passes on the joint after the swap flag is stored.
ConfigurableJointOut.Value = ((UnityEngine.ConfigurableJoint)ConfigurableJointIn.Value);
ActivateTrigger();
}}
	}
	




	/////////////////////////////////////////////////////
	///
	/// Getter Blocks
	/// 
	/////////////////////////////////////////////////////

    [VisualLogicBlockDescriptionAttribute("Return connectedBody (Rigidbody) property of ConfigurableJoint")]
	[VisualLogicBlock("connectedBody", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Get")]
	public class ConfigurableJointconnectedBodyGet : LogicBlock	
	{
		public Variable ConfigurableJointIn;
		/// <summary>
		/// connectedBody may itself be null on a live joint. In that case this output becomes null
		/// while the block still takes the success path.
		/// </summary>
		public Variable connectedbodyOut;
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
var result = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;
var isNotNull = result != null;

if(!isNotNull)
{
  errorMessage.Value = "ConfigurableJoint is NULL";
  ActivateTrigger("Error");
}
else if(isNotNull)
{
// The Rigidbody reference is stored, not a copy, so a later block that changes it changes the
// joint's connected body.
connectedbodyOut.Value = ((UnityEngine.ConfigurableJoint)ConfigurableJointIn.Value).connectedBody;
ActivateTrigger();
}}
	}
	


	/////////////////////////////////////////////////////
	///
	/// Setter Blocks
	/// 
	/////////////////////////////////////////////////////

    [VisualLogicBlockDescriptionAttribute("Sets connectedBody (Rigidbody) property of ConfigurableJoint")]
	[VisualLogicBlock("connectedBody", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Set")]
	public class ConfigurableJointconnectedBodySet : LogicBlock	
	{
		public Variable ConfigurableJointIn;
		/// <summary>
		/// This is a reference-type cast. Null passes through and is assigned, so this setter can
		/// clear the connection; a value of another type throws InvalidCastException.
		/// </summary>
		public Variable connectedBodyIn;
		public Variable ConfigurableJointOut;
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
var result = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;
var isNotNull = result != null;

if(!isNotNull)
{
  errorMessage.Value = "ConfigurableJoint is NULL";
  ActivateTrigger("Error");
}
else if(isNotNull)
{
((UnityEngine.ConfigurableJoint)ConfigurableJointIn.Value).connectedBody = (UnityEngine.Rigidbody)connectedBodyIn.Value;
// Set only after connectedBody has been assigned, including when it was assigned null.
ConfigurableJointOut.Value = ((UnityEngine.ConfigurableJoint)ConfigurableJointIn.Value);
ActivateTrigger();
}}
	}
	

	/////////////////////////////////////////////////////
	///
	/// Getter Blocks
	/// 
	/////////////////////////////////////////////////////

    [VisualLogicBlockDescriptionAttribute("Return axis (Vector3) property of ConfigurableJoint")]
	[VisualLogicBlock("axis", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Get")]
	public class ConfigurableJointaxisGet : LogicBlock	
	{
		public Variable ConfigurableJointIn;
		/// <summary>
		/// Receives a boxed copy of the Vector3 axis. Changing its components does not move the
		/// joint's axis.
		/// </summary>
		public Variable axisOut;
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
var result = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;
var isNotNull = result != null;

if(!isNotNull)
{
  errorMessage.Value = "ConfigurableJoint is NULL";
  ActivateTrigger("Error");
}
else if(isNotNull)
{
// Reads the whole vector in one call; a later call to the Set block is needed to change the joint.
axisOut.Value = ((UnityEngine.ConfigurableJoint)ConfigurableJointIn.Value).axis;
ActivateTrigger();
}}
	}
	


	/////////////////////////////////////////////////////
	///
	/// Setter Blocks
	/// 
	/////////////////////////////////////////////////////

    [VisualLogicBlockDescriptionAttribute("Sets axis (Vector3) property of ConfigurableJoint")]
	[VisualLogicBlock("axis", "UnityEngine/ConfigurableJoint", ParentName = "[Inherited] ConfigurableJoint Set")]
	public class ConfigurableJointaxisSet : LogicBlock	
	{
		public Variable ConfigurableJointIn;
		/// <summary>
		/// Must hold a boxed Vector3. A boxed Vector2 or Vector4 throws InvalidCastException
		/// instead of being converted.
		/// </summary>
		public Variable axisIn;
		public Variable ConfigurableJointOut;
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
var result = ConfigurableJointIn.Value as UnityEngine.ConfigurableJoint;
var isNotNull = result != null;

if(!isNotNull)
{
  errorMessage.Value = "ConfigurableJoint is NULL";
  ActivateTrigger("Error");
}
else if(isNotNull)
{
((UnityEngine.ConfigurableJoint)ConfigurableJointIn.Value).axis = (UnityEngine.Vector3)axisIn.Value;
// The same joint reference goes out, with its axis now replaced.
ConfigurableJointOut.Value = ((UnityEngine.ConfigurableJoint)ConfigurableJointIn.Value);
// Fires only after the new axis has been stored on the joint.
ActivateTrigger();
}}
	}
	
}
