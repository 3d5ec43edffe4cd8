/*
 * Sets motorSpeed on a JointMotor2D and passes the modified value on through JointMotor2DOut.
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
				            ParentName="JointMotor2D Set"), 
		VisualLogicBlockDescription("Sets motorSpeed (Single) property of JointMotor2D")]
	public class JointMotor2DmotorSpeedSet : LogicBlock
	{
		public Variable JointMotor2DIn;
		public Variable motorSpeedIn;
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
			// Unboxing the struct gives a copy, so JointMotor2DIn is not changed. Only
			// JointMotor2DOut carries the new speed.
			JointMotor2D jointmotor2d = (JointMotor2D)JointMotor2DIn.Value;
			// motorSpeedIn must hold a boxed float exactly; any other numeric type fails this
			// unboxing cast.
			jointmotor2d.motorSpeed = (float)motorSpeedIn.Value;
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
