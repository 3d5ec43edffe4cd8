/*
 * Assigns a tag to a HingeJoint2D's GameObject from a string input and outputs the same joint for
 * chaining. A missing joint gets an error message and the Error trigger. Otherwise the tag is set
 * and the parameterless trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("tag", "UnityEngine/HingeJoint2D", ParentName = "[Inherited] HingeJoint2D Set")]
	[VisualLogicBlockDescription("Sets tag (String) property of HingeJoint2D")]
	[Obsolete()]
	public class HingeJoint2DtagSet : LogicBlock
	{
		public Variable HingeJoint2DIn;

		[Parameter(VariableType.In, typeof(string), Name = "tag")]
		public Variable tagIn;

		public Variable HingeJoint2DOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			HingeJoint2D hingeJoint2DInLocal = (HingeJoint2DIn.Value as HingeJoint2D);

			bool isNotNull = (hingeJoint2DInLocal != null);

			if(!isNotNull)
			{
				errorMessage.Value = "HingeJoint2D is NULL";
				ActivateTrigger("Error");
				return;
			}

			if(isNotNull)
			{
				// Unity accepts only tags defined in the project's tag list, and any other name
				// makes this assignment fail before the output is written.
				hingeJoint2DInLocal.tag = (string) tagIn.Value;
				HingeJoint2DOut.Value = hingeJoint2DInLocal;
				ActivateTrigger();
				return;
			}
		}
	}
}
