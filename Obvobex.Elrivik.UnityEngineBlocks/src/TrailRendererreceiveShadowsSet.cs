/*
 * Sets receiveShadows on a TrailRenderer input from a Boolean input, then passes the renderer on.
 * If the cast gives null, the block writes an error message and fires Error. Otherwise it assigns
 * the flag, places the renderer in TrailRendererOut and fires the unnamed trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("receiveShadows", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Set")]
	[VisualLogicBlockDescription("Sets receiveShadows (Boolean) property of TrailRenderer")]
	public class TrailRendererreceiveShadowsSet : LogicBlock
	{

		//Input Variables
		public Variable TrailRendererIn;
		[Parameter(VariableType.Input, typeof(Boolean), Name = "receiveShadows")]
		public Variable receiveShadowsIn;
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

				// The unboxing throws for null or for a non-bool, after the null check, so neither
				// trigger fires and the flag keeps its old value.
				TrailRendererObj.receiveShadows = (bool)receiveShadowsIn.Value;
				// The output is the same renderer object, so later blocks act on the renderer that
				// was just changed.
				TrailRendererOut.Value = TrailRendererObj;
				ActivateTrigger();
			}
		}
	}
}
