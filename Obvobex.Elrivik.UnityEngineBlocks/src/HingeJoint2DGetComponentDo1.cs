/*
 * Exposes HingeJoint2D.GetComponent(string) as a visual logic block, taking the component type as
 * a name. In validates the joint, writes the found component and echoes the name to typeOut before
 * the parameterless trigger. A missing joint sets the error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponent", "UnityEngine/HingeJoint2D", ParentName = "[Inherited] HingeJoint2D Do")]
    [VisualLogicBlockDescription("HingeJoint2D.GetComponent()\r\n\r\nInput parameters:\r\n - HingeJoint2D Instance (HingeJoint2D)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n")]
	[Obsolete()]
	public class HingeJoint2DGetComponentDo1 : LogicBlock
	{
        public Variable HingeJoint2DIn;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.In, typeof(string), Name = "type")]
		public Variable typeIn;

		[Parameter(VariableType.Out, typeof(string), Name = "type")]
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

			// Because the local is typed HingeJoint2D, this uses Unity's overloaded equality, so a
			// destroyed joint is treated like a null one.
			if(hingeJoint2DInLocal == null)
			{
				errorMessage.Value = "HingeJoint2D Instance is NULL";
				ActivateTrigger("Error");
				return;
			}



            result.Value = hingeJoint2DInLocal.GetComponent((string)typeIn.Value);

            typeOut.Value = typeIn.Value;

            ActivateTrigger();
		}
	}
}
