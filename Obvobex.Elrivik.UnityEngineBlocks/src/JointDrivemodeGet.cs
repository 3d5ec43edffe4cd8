/*
 * Reads the mode field from the JointDrive held in JointDriveIn and writes it to modeOut. It then
 * fires the default trigger, followed by the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("mode", "UnityEngine/JointDrive", ParentName = "JointDrive Get")]
[VisualLogicBlockDescription("Return mode (JointDriveMode) property of JointDrive")]
public class JointDrivemodeGet : LogicBlock
{
	public Variable JointDriveIn; 
	public Variable modeOut; 

	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
	}
	
	[EntryTrigger]
	public void In()
	{
		// JointDrive is a struct, so this cast unboxes a copy. A null or differently typed input
		// throws here, before any output or trigger is set.
		var instance = (JointDrive)JointDriveIn.Value;
		  modeOut.Value = instance.mode;
 
		ActivateTrigger();
		ActivateCustomTriggers();
	}
	
	public override bool GetUseCustomTriggers()
	{
		return true;
	}
}
}
