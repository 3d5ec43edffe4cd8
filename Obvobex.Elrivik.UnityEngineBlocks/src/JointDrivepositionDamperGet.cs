/*
 * Reads positionDamper, a float, from the JointDrive in JointDriveIn and places it in
 * positiondamperOut. It then fires the default trigger and the custom triggers, in that order.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("positionDamper", "UnityEngine/JointDrive", ParentName = "JointDrive Get")]
[VisualLogicBlockDescription("Return positionDamper (Single) property of JointDrive")]
public class JointDrivepositionDamperGet : LogicBlock
{
	public Variable JointDriveIn; 
	public Variable positiondamperOut; 

	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
	}
	
	[EntryTrigger]
	public void In()
	{
		var instance = (JointDrive)JointDriveIn.Value;
		  positiondamperOut.Value = instance.positionDamper;
 
		ActivateTrigger();
		ActivateCustomTriggers();
	}
	
	/// <summary>
	/// Returns true, which matches the ActivateCustomTriggers call that In makes after its default
	/// trigger.
	/// </summary>
	public override bool GetUseCustomTriggers()
	{
		return true;
	}
}
}
