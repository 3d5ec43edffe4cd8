/*
 * Reads usePrototypeMesh from the DetailPrototype in DetailPrototypeIn into useprototypemeshOut
 * and continues, or sets errorMessage and fires Error when the input is absent.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Return usePrototypeMesh (Boolean) property of DetailPrototype
	/// </summary>
	[VisualLogicBlock
	(
		"usePrototypeMesh",
		"UnityEngine/DetailPrototype",
		ParentName = "DetailPrototype Get" 	
	)]
	[VisualLogicBlockDescription
	(
		"Return usePrototypeMesh (Boolean) property of DetailPrototype"
	)]
	public class DetailPrototypeusePrototypeMeshGet : LogicBlock
	{
		public Variable DetailPrototypeIn;
		public Variable useprototypemeshOut;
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
			// A value of any other type also fails the as-cast and lands in case 0 with the "is
			// NULL" text. useprototypemeshOut is written only in case 1, so it keeps stale data
			// after an error.
			switch (DetailPrototypeIn.Value as DetailPrototype != null ? 1 : 0)
			{
			case 0:
				this.errorMessage.Value = "DetailPrototype is NULL";
				this.ActivateTrigger("Error");
				break;
			case 1:
				this.useprototypemeshOut.Value = (DetailPrototypeIn.Value as DetailPrototype).usePrototypeMesh;
				this.ActivateTrigger();
				break;
			}
		}
		
	}
}
