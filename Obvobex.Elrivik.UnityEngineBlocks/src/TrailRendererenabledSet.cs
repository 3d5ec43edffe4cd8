/*
 * Turns a TrailRenderer input on or off from a Boolean input and passes the renderer on. A null
 * cast result writes an error message and fires Error. Otherwise the block assigns enabled, stores
 * the renderer in TrailRendererOut and fires the unnamed trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("enabled", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Set")]
	[VisualLogicBlockDescription("Sets enabled (Boolean) property of TrailRenderer")]
	public class TrailRendererenabledSet : LogicBlock
	{

		//Input Variables
		public Variable TrailRendererIn;
		[Parameter(VariableType.Input, typeof(Boolean), Name = "enabled")]
		public Variable enabledIn;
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

				// The unboxing throws for a null or non-bool value, and the throw comes before any
				// output is written or any trigger fires.
				TrailRendererObj.enabled = (bool)enabledIn.Value;
				// Hands on the same renderer object rather than a copy, so blocks wired to
				// TrailRendererOut see the new enabled value.
				TrailRendererOut.Value = TrailRendererObj;
				ActivateTrigger();
			}
		}
	}
}
