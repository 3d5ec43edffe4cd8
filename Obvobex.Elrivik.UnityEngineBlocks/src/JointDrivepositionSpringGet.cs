/*
 * Reads positionSpring, a float, from the JointDrive in JointDriveIn and places it in
 * positionspringOut. It then fires the default trigger and the custom triggers, in that order.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("positionSpring", "UnityEngine/JointDrive", ParentName = "JointDrive Get")]
[VisualLogicBlockDescription("Return positionSpring (Single) property of JointDrive")]
public class JointDrivepositionSpringGet : LogicBlock
{
	public Variable JointDriveIn; 
	public Variable positionspringOut; 

	public override void OnInitializeDefaultData()
	{
		RegisterOutputTrigger("Exit");
	}
	
	[EntryTrigger]
	public void In()
	{
		// The input must hold a JointDrive. Otherwise the unboxing throws, and neither the output
		// nor any trigger is set.
		var instance = (JointDrive)JointDriveIn.Value;
		  positionspringOut.Value = instance.positionSpring;
 
		ActivateTrigger();
		ActivateCustomTriggers();
	}
	
	public override bool GetUseCustomTriggers()
	{
		return true;
	}
}
}
