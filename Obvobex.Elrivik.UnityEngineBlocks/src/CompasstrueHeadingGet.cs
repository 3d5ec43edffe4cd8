/*
 * Reads trueHeading from the Compass in CompassIn into trueheadingOut and continues, or writes
 * errorMessage and fires Error when the input is missing or of another type.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return trueHeading (Single) property of Compass
	/// </summary>
	[VisualLogicBlock
	(
		"trueHeading",
		"UnityEngine/Compass",
		ParentName = "Compass Get" 	
	)]
	[VisualLogicBlockDescription
	(
		"Return trueHeading (Single) property of Compass"
	)]
	public class CompasstrueHeadingGet : LogicBlock
	{
		public Variable CompassIn;
		public Variable trueheadingOut;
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
			switch (CompassIn.Value as Compass != null ? 1 : 0)
			{
			case 0:
				this.errorMessage.Value = "Compass is NULL";
				this.ActivateTrigger("Error");
				break;
			case 1:
				// The Compass is looked up again through a second as-cast. This is safe here
				// because case 1 is reached only after the first cast succeeded.
				this.trueheadingOut.Value = (CompassIn.Value as Compass).trueHeading;
				this.ActivateTrigger();
				break;
			}
		}
		
	}
}
