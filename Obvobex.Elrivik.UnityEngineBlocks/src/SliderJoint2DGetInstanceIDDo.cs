/*
 * Returns the Unity instance ID of a supplied SliderJoint2D as an int in result. When the joint is
 * null or destroyed, it sets errorMessage and fires Error instead. The class is marked obsolete
 * and filed under the inherited SliderJoint2D blocks.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetInstanceID", "UnityEngine/SliderJoint2D", ParentName = "[Inherited] SliderJoint2D Do")]
	[Obsolete]
	[VisualLogicBlockDescription("SliderJoint2D.GetInstanceID()\r\n\r\nInput parameters:\r\n - SliderJoint2D Instance (SliderJoint2D)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
	public class SliderJoint2DGetInstanceIDDo : LogicBlock
	{
		public Variable SliderJoint2DIn;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Out, typeof(int), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// The as cast together with Unity's overloaded == sends a wrong type, a null and a
			// destroyed joint alike to the Error branch.
			SliderJoint2D sliderJoint2D = SliderJoint2DIn.Value as SliderJoint2D;
			if (sliderJoint2D == null)
			{
				errorMessage.Value = "SliderJoint2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			// GetInstanceID comes from UnityEngine.Object, and result receives its value as a
			// boxed int.
			result.Value = sliderJoint2D.GetInstanceID();
			ActivateTrigger();
		}
	}
}
