/*
 * Sets castShadows on a TrailRenderer input from a Boolean input, then passes the renderer on. If
 * the renderer is missing, the block writes an error message and fires Error. Otherwise it assigns
 * the flag, puts the same object into TrailRendererOut and fires the unnamed trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("castShadows", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Set")]
	[VisualLogicBlockDescription("Sets castShadows (Boolean) property of TrailRenderer")]
	public class TrailRenderercastShadowsSet : LogicBlock
	{

		//Input Variables
		public Variable TrailRendererIn;
		[Parameter(VariableType.Input, typeof(Boolean), Name = "castShadows")]
		public Variable castShadowsIn;
		//Output Variables
		public Variable TrailRendererOut;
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

			TrailRenderer TrailRendererObj = TrailRendererIn.Value as TrailRenderer;
			bool checkForNull = TrailRendererObj != null;

			if (!checkForNull)
			{

				errorMessage.Value = "TrailRenderer is NULL";
				ActivateTrigger("Error");

			}

			else if (checkForNull)
			{

				// The unboxing throws if castShadowsIn holds null or a non-bool. This happens
				// after the null check, so neither trigger fires and TrailRendererOut stays unset.
				TrailRendererObj.castShadows = (bool)castShadowsIn.Value;
				TrailRendererOut.Value = TrailRendererObj;
				ActivateTrigger();
			}
		}
	}
}
