/*
 * Reads rawVector from the Compass in CompassIn into rawvectorOut and continues, or sets
 * errorMessage and takes Error when no Compass is supplied.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return rawVector (Vector3) property of Compass
	/// </summary>
	[VisualLogicBlock
	(
		"rawVector",
		"UnityEngine/Compass",
		ParentName = "Compass Get" 	
	)]
	[VisualLogicBlockDescription
	(
		"Return rawVector (Vector3) property of Compass"
	)]
	public class CompassrawVectorGet : LogicBlock
	{
		public Variable CompassIn;
		public Variable rawvectorOut;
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
			// errorMessage is written only on failure, so after a later success it still holds the
			// earlier text.
			switch (CompassIn.Value as Compass != null ? 1 : 0)
			{
			case 0:
				this.errorMessage.Value = "Compass is NULL";
				this.ActivateTrigger("Error");
				break;
			case 1:
				this.rawvectorOut.Value = (CompassIn.Value as Compass).rawVector;
				this.ActivateTrigger();
				break;
			}
		}
		
	}
}
