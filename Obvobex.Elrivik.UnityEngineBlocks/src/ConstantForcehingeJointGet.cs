/*
 * Getter block that reads the hingeJoint property of a ConstantForce into hingejointOut. It
 * reports "ConstantForce is NULL" through errorMessage and Error when the input is empty, of
 * another type, or destroyed.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of ConstantForce")]
	[Obsolete]
	[VisualLogicBlock("hingeJoint", "UnityEngine/ConstantForce", ParentName = "[Inherited] ConstantForce Get")]
	public class ConstantForcehingeJointGet : LogicBlock
	{
		public Variable ConstantForceIn;
		[Parameter(VariableType.Output, typeof(HingeJoint), Name = "hingeJoint")]
		public Variable hingejointOut;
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
			ConstantForce constantForce = ConstantForceIn.Value as ConstantForce;
			bool isNotNull = ((UnityEngine.Object)constantForce != (UnityEngine.Object)null);
			if (!isNotNull)
			{
				errorMessage.Value = "ConstantForce is NULL";
				ActivateTrigger("Error");
				return;
			}
			if (isNotNull)
			{
				// The value comes straight from the property without any check of its own, so a
				// null joint is written out and the unnamed trigger still fires.
				hingejointOut.Value = constantForce.hingeJoint;
				ActivateTrigger();
			}
		}
	}
}
