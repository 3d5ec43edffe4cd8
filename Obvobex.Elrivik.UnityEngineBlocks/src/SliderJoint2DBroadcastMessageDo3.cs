/*
 * Performs the same broadcast as the two-input block but adds an explicit SendMessageOptions
 * input, which controls whether Unity reports an error when no component handles the method. The
 * joint comes from SliderJoint2DIn, and a null one sets errorMessage and stops at Error. Otherwise
 * both inputs are echoed, the joint goes to result and the default trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/SliderJoint2D", ParentName = "[Inherited] SliderJoint2D Do")]
	[VisualLogicBlockDescription("SliderJoint2D.BroadcastMessage()\r\n\r\nInput parameters:\r\n - SliderJoint2D Instance (SliderJoint2D)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	public class SliderJoint2DBroadcastMessageDo3 : LogicBlock
	{
		public Variable SliderJoint2DIn;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

		[Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;

		[Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			SliderJoint2D sliderJoint2D = SliderJoint2DIn.Value as SliderJoint2D;
			// The return after Error keeps the method from reaching the broadcast with a null
			// joint.
			if (sliderJoint2D == null)
			{
				errorMessage.Value = "SliderJoint2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// optionsIn is unboxed to the enum, so a null value throws here, before any output is
			// written.
			sliderJoint2D.BroadcastMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = sliderJoint2D;
			ActivateTrigger();
		}
	}
}
