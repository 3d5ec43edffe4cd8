/*
 * Renames a HingeJoint2D from a string input and outputs the same joint for chaining. Because a
 * component's name is its GameObject's name, the rename applies to the whole GameObject. A missing
 * joint sets an error message and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("name", "UnityEngine/HingeJoint2D", ParentName = "[Inherited] HingeJoint2D Set")]
	[VisualLogicBlockDescription("Sets name (String) property of HingeJoint2D")]
	[Obsolete()]
	public class HingeJoint2DnameSet : LogicBlock
	{
		public Variable HingeJoint2DIn;

		[Parameter(VariableType.In, typeof(string), Name = "name")]
		public Variable nameIn;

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
				hingeJoint2DInLocal.name = (string) nameIn.Value;
				// The joint is passed on after the rename so downstream blocks act on the updated
				// object.
				HingeJoint2DOut.Value = hingeJoint2DInLocal;
				ActivateTrigger();
				return;
			}
		}
	}
}
