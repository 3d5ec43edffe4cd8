/*
 * Reads magneticHeading from the Compass in CompassIn into magneticheadingOut and continues, or
 * reports a null input through errorMessage and the Error trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return magneticHeading (Single) property of Compass
	/// </summary>
	[VisualLogicBlock
	(
		"magneticHeading",
		"UnityEngine/Compass",
		ParentName = "Compass Get" 	
	)]
	[VisualLogicBlockDescription
	(
		"Return magneticHeading (Single) property of Compass"
	)]
	public class CompassmagneticHeadingGet : LogicBlock
	{
		public Variable CompassIn;
		public Variable magneticheadingOut;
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
			// Case 0 covers a null input and also any object that is not a Compass, since the
			// as-cast yields null for both. Only case 1 touches magneticheadingOut.
			switch (CompassIn.Value as Compass != null ? 1 : 0)
			{
			case 0:
				this.errorMessage.Value = "Compass is NULL";
				this.ActivateTrigger("Error");
				break;
			case 1:
				this.magneticheadingOut.Value = (CompassIn.Value as Compass).magneticHeading;
				this.ActivateTrigger();
				break;
			}
		}
		
	}
}
