/*
 * Exposes HingeJoint2D.GetComponent(Type) as a visual logic block. In reads the joint and a Type,
 * looks up a component of that type on the same GameObject, and writes it with the unchanged Type
 * to the outputs. A missing joint sets the error message and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponent", "UnityEngine/HingeJoint2D", ParentName = "[Inherited] HingeJoint2D Do")]
    [VisualLogicBlockDescription("HingeJoint2D.GetComponent()\r\n\r\nInput parameters:\r\n - HingeJoint2D Instance (HingeJoint2D)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")]
	[Obsolete()]
	public class HingeJoint2DGetComponentDo : LogicBlock
	{
        public Variable HingeJoint2DIn;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(Type), Name = "type")]
		public Variable typeIn;

		[Parameter(VariableType.Out, typeof(Type), Name = "type")]
		public Variable typeOut;

		[Parameter(VariableType.Out, typeof(Component), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
            HingeJoint2D hingeJoint2DInLocal = HingeJoint2DIn.Value as HingeJoint2D;

			if(hingeJoint2DInLocal == null)
			{
				errorMessage.Value = "HingeJoint2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}



            // GetComponent yields null when no such component exists, and that null is still
            // written before the normal trigger fires.
            result.Value = hingeJoint2DInLocal.GetComponent((Type)typeIn.Value);

            typeOut.Value = typeIn.Value;

            ActivateTrigger();
		}
	}
}
