/*
 * Copies headingAccuracy from the Compass in CompassIn to headingaccuracyOut and continues, or
 * sets errorMessage and fires Error when CompassIn holds null or another type.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return headingAccuracy (Single) property of Compass
	/// </summary>
	[VisualLogicBlock
	(
		"headingAccuracy",
		"UnityEngine/Compass",
		ParentName = "Compass Get" 	
	)]
	[VisualLogicBlockDescription
	(
		"Return headingAccuracy (Single) property of Compass"
	)]
	public class CompassheadingAccuracyGet : LogicBlock
	{
		public Variable CompassIn;
		public Variable headingaccuracyOut;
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
				// The float is boxed into the output. On the Error branch, headingaccuracyOut
				// keeps whatever it held from an earlier run.
				this.headingaccuracyOut.Value = (CompassIn.Value as Compass).headingAccuracy;
				this.ActivateTrigger();
				break;
			}
		}
		
	}
}
