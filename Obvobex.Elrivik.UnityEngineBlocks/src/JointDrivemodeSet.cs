/*
 * Takes the JointDrive from JointDriveIn, replaces its mode with the JointDriveMode from modeIn,
 * and publishes the altered copy on JointDriveOut. It then fires the default and custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("mode", "UnityEngine/JointDrive", ParentName = "JointDrive Set")]
[VisualLogicBlockDescription("Sets mode (JointDriveMode) property of JointDrive")]
public class JointDrivemodeSet : LogicBlock
{
	public Variable JointDriveIn; 
	public Variable modeIn; 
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
		  // The struct was unboxed into a local, so this changes only the copy; the value held by
		  // JointDriveIn keeps its old mode.
		  instance.mode = (JointDriveMode)modeIn.Value;
 
		  // Writing the copy out is the only way the new mode leaves the block.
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
