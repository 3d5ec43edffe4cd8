/*
 * Calls BroadcastMessage on a supplied SliderJoint2D with only a method name, so Unity calls that
 * method on the joint's GameObject and its children. It then echoes the name and returns the joint
 * in result. A null instance sets errorMessage, fires Error and returns early. The block is marked
 * obsolete.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("SliderJoint2D.BroadcastMessage()\r\n\r\nInput parameters:\r\n - SliderJoint2D Instance (SliderJoint2D)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
	[Obsolete]
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/SliderJoint2D", ParentName = "[Inherited] SliderJoint2D Do")]
	public class SliderJoint2DBroadcastMessageDo2 : LogicBlock
	{
		public Variable SliderJoint2DIn;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(string), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Out, typeof(string), Name = "methodName")]
		public Variable methodNameOut;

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
			if (sliderJoint2D == null)
			{
				errorMessage.Value = "SliderJoint2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// With no options argument, Unity's default SendMessageOptions apply; the Do3 block
			// takes the options as an input.
			sliderJoint2D.BroadcastMessage((string)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			// result holds the joint itself rather than a return value, since BroadcastMessage
			// returns nothing.
			result.Value = sliderJoint2D;
			ActivateTrigger();
		}
	}
}
