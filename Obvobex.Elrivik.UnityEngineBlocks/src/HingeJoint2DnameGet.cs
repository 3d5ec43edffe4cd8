/*
 * Reads the name of a HingeJoint2D, which Unity shares with its GameObject, into a string output.
 * A missing joint produces an error message and the Error trigger. Otherwise the name is written
 * and the parameterless trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;

using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("name", "UnityEngine/HingeJoint2D", ParentName = "[Inherited] HingeJoint2D Get")]
	[VisualLogicBlockDescription("Return name (String) property of HingeJoint2D")]
	[Obsolete()]
	public class HingeJoint2DnameGet : LogicBlock
	{
		public Variable HingeJoint2DIn;

		[Parameter(VariableType.Out, typeof(string), Name = "name")]
		public Variable nameOut;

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
			// Anything that is not a live HingeJoint2D ends up null here, including destroyed ones
			// through Unity's equality override.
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
				nameOut.Value = hingeJoint2DInLocal.name;
				ActivateTrigger();
				return;
			}
		}
	}
}
