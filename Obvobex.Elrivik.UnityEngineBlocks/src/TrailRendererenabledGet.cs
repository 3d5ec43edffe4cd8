/*
 * Copies the enabled flag of a TrailRenderer input into a Boolean output. The input is cast to
 * TrailRenderer first. If that gives null, the block reports "TrailRenderer is NULL" through the
 * error output and the Error trigger; otherwise it fills enabledOut and fires the unnamed trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("enabled", "UnityEngine/TrailRenderer", ParentName = "[Inherited] TrailRenderer Get")]
	[VisualLogicBlockDescription("Return enabled (Boolean) property of TrailRenderer")]
	public class TrailRendererenabledGet : LogicBlock
	{

		//Input Variables
		public Variable TrailRendererIn;
		//Output Variables
		[Parameter(VariableType.Output, typeof(Boolean), Name = "enabled")]
		public Variable enabledOut;
		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage = null;
		//Output Triggers
		public override void OnInitializeDefaultData()
		{
			// These names have to match the strings passed to ActivateTrigger, and In fires Error
			// by this exact name.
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

				enabledOut.Value = TrailRendererObj.enabled;
				ActivateTrigger();
			}
		}
	}
}
