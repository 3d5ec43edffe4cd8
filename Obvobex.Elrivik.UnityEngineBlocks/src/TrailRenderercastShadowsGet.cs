/*
 * Reads castShadows from a TrailRenderer input and writes it to a Boolean output. When In runs,
 * the input is cast to TrailRenderer. If the cast gives nothing, the block writes an error message
 * and fires Error. Otherwise it copies the flag out and fires the unnamed trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("castShadows", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get")]
	[VisualLogicBlockDescription("Return castShadows (Boolean) property of TrailRenderer")]
	public class TrailRenderercastShadowsGet : LogicBlock
	{

		//Input Variables
		public Variable TrailRendererIn;
		//Output Variables
		[Parameter(VariableType.Output, typeof(Boolean), Name = "castShadows")]
		public Variable castshadowsOut;
		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage = null;
		//Output Triggers
		public override void OnInitializeDefaultData()
		{
			this.RegisterOutputTrigger("Exit");
			this.RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{

			// The as cast gives null for an empty input or for a value of another type, and
			// Unity's != treats a destroyed renderer as null, so all three cases take the Error
			// branch.
			TrailRenderer TrailRendererObj = TrailRendererIn.Value as TrailRenderer;
			bool checkForNull = TrailRendererObj != null;

			if (!checkForNull)
			{

				errorMessage.Value = "TrailRenderer is NULL";
				ActivateTrigger("Error");

			}

			else if (checkForNull)
			{

				castshadowsOut.Value = TrailRendererObj.castShadows;
				ActivateTrigger();
			}
		}
	}
}
