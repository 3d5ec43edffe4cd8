/*
 * Sets maxMotorTorque on a JointMotor2D and passes the changed value on through JointMotor2DOut,
 * then fires the exit and custom triggers.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;

using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(
				            "maxMotorTorque", 
				            "UnityEngine/JointMotor2D",
				            ParentName="JointMotor2D Set"), 
		VisualLogicBlockDescription("Sets maxMotorTorque (Single) property of JointMotor2D")]
	public class JointMotor2DmaxMotorTorqueSet : LogicBlock
	{
		public Variable JointMotor2DIn;
		public Variable maxMotorTorqueIn;
		public Variable JointMotor2DOut;
		[Parameter(VariableType.Data, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In ()
		{
			// JointMotor2D is a struct, so unboxing yields a local copy. The change reaches the
			// graph only through JointMotor2DOut, and JointMotor2DIn keeps its old value.
			JointMotor2D jointmotor2d = (JointMotor2D)JointMotor2DIn.Value;
			// The torque input must unbox exactly to float; a boxed double or int throws here.
			jointmotor2d.maxMotorTorque = (float)maxMotorTorqueIn.Value;
			JointMotor2DOut.Value = jointmotor2d;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
