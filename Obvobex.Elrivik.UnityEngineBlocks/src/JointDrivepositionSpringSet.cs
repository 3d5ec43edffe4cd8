/*
 * Takes the JointDrive from JointDriveIn, sets its positionSpring to the float from
 * positionSpringIn, and publishes the changed copy on JointDriveOut. It then fires the default and
 * custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("positionSpring", "UnityEngine/JointDrive", ParentName = "JointDrive Set")]
[VisualLogicBlockDescription("Sets positionSpring (Single) property of JointDrive")]
public class JointDrivepositionSpringSet : LogicBlock
{
	public Variable JointDriveIn; 
	public Variable positionSpringIn; 
	public Variable JointDriveOut; 
	[Parameter(VariableType.Out, typeof(string), Name = "Error Message")] 
	public Variable errorMessage; 

	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
	}
	
	[EntryTrigger]
	public void In()
	{
		var instance = (JointDrive)JointDriveIn.Value;
		  // Unboxing needs the exact type, so a boxed double or int in positionSpringIn throws
		  // rather than converting. For example, 5.0 stored as a double fails, while 5f succeeds.
		  instance.positionSpring = (float)positionSpringIn.Value;
 
		  // The change was made to an unboxed copy, so it is visible only through JointDriveOut.
		  JointDriveOut.Value = instance;
 
		ActivateTrigger();
		ActivateCustomTriggers();
	}
	
	public override bool GetUseCustomTriggers()
	{
		return true;
	}
}
}
