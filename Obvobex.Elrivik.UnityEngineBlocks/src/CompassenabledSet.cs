/*
 * Writes enabledIn into the enabled flag of the Compass held in CompassIn and passes that same
 * object on through CompassOut, or fires Error when the input is not a Compass.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Sets enabled (Boolean) property of Compass
	/// </summary>
	[VisualLogicBlock
	(
		"enabled",
		"UnityEngine/Compass",
		ParentName = "Compass Set" 	
	)]
	[VisualLogicBlockDescription
	(
		"Sets enabled (Boolean) property of Compass"
	)]
	public class CompassenabledSet : LogicBlock
	{
		public Variable CompassIn;
		[Parameter(VariableType.Input, typeof(Boolean), Name = "enabled")]
		public Variable enabledIn;
		public Variable CompassOut;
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
			// enabledIn must hold a boxed bool. A null or other type makes the unboxing cast in
			// case 1 throw, and nothing here catches it.
			switch (CompassIn.Value as Compass != null ? 1 : 0)
			{
			case 0:
				this.errorMessage.Value = "Compass is NULL";
				this.ActivateTrigger("Error");
				break;
			case 1:
				(CompassIn.Value as Compass).enabled = (bool) this.enabledIn.Value;
				this.CompassOut.Value = CompassIn.Value;
				this.ActivateTrigger();
				break;
			}
		}
		
	}
}
