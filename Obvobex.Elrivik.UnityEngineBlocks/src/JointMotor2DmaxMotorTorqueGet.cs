/*
 * Reads maxMotorTorque from the JointMotor2D held in JointMotor2DIn and writes it to
 * maxmotortorqueOut. It then continues through the exit and custom triggers.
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
				            ParentName="JointMotor2D Get"), 
				            VisualLogicBlockDescription("Return maxMotorTorque (Single) property of JointMotor2D")]
	public class JointMotor2DmaxMotorTorqueGet : LogicBlock
	{
		public Variable JointMotor2DIn;
		public Variable maxmotortorqueOut;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In ()
		{
			// No error trigger is registered, so a null or differently typed input throws out of
			// In at this unboxing cast.
			JointMotor2D jointmotor2d = (JointMotor2D)JointMotor2DIn.Value;
			maxmotortorqueOut.Value = jointmotor2d.maxMotorTorque;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
