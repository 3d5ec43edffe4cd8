/*
 * Reads the enabled flag from the Compass held in CompassIn and continues with that value, or
 * fires Error with a message when the input is not a Compass.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return enabled (Boolean) property of Compass
	/// </summary>
	[VisualLogicBlock
	(
		"enabled",
		"UnityEngine/Compass",
		ParentName = "Compass Get" 	
	)]
	[VisualLogicBlockDescription
	(
		"Return enabled (Boolean) property of Compass"
	)]
	public class CompassenabledGet : LogicBlock
	{
		public Variable CompassIn;
		[Parameter(VariableType.Output, typeof(Boolean), Name = "enabled")]
		public Variable enabledOut;
		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The as-cast maps both null and any non-Compass value to case 0, so the "is NULL"
			// text also covers wrong types. Each output is written only on its own branch, so the
			// other keeps any earlier value.
			switch (CompassIn.Value as Compass != null ? 1 : 0)
			{
			case 0:
				this.errorMessage.Value = "Compass is NULL";
				this.ActivateTrigger("Error");
				break;
			case 1:
				this.enabledOut.Value = (CompassIn.Value as Compass).enabled;
				this.ActivateTrigger();
				break;
			}
		}
		
	}
}
