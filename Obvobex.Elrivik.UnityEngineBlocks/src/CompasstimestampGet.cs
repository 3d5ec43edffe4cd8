/*
 * Copies the timestamp of the Compass in CompassIn into timestampOut and continues, or fires Error
 * with a message when CompassIn is null or not a Compass.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return timestamp (Double) property of Compass
	/// </summary>
	[VisualLogicBlock
	(
		"timestamp",
		"UnityEngine/Compass",
		ParentName = "Compass Get" 	
	)]
	[VisualLogicBlockDescription
	(
		"Return timestamp (Double) property of Compass"
	)]
	public class CompasstimestampGet : LogicBlock
	{
		public Variable CompassIn;
		public Variable timestampOut;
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
				// The double is boxed when stored. On the Error path, timestampOut is left
				// untouched.
				this.timestampOut.Value = (CompassIn.Value as Compass).timestamp;
				this.ActivateTrigger();
				break;
			}
		}
		
	}
}
