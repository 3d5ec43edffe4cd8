/*
 * Reads motorSpeed from the JointMotor2D in JointMotor2DIn and writes it to motorspeedOut, then
 * fires the exit and custom triggers.
 */
using System;
using System.Xml.Serialization;
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(
		"motorSpeed", 
		"UnityEngine/JointMotor2D",
		ParentName="JointMotor2D Get"), 
		VisualLogicBlockDescription("Return motorSpeed (Single) property of JointMotor2D")]
	public class JointMotor2DmotorSpeedGet : LogicBlock
	{
		public Variable JointMotor2DIn;
		public Variable motorspeedOut;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In ()
		{
			// With only Exit registered, a null or wrongly typed input makes this cast throw out
			// of In.
			JointMotor2D jointmotor2d = (JointMotor2D)JointMotor2DIn.Value;
			motorspeedOut.Value = jointmotor2d.motorSpeed;
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers ()
		{
			return true;
		}
	}
}
