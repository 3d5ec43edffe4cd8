/*
 * Surfaces SpriteRenderer.constantForce (ConstantForce) as a graph output. On each In, a valid
 * renderer yields the property in constantforceOut plus the parameterless trigger, and an invalid
 * one yields the text "SpriteRenderer is NULL" plus Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	[System.ObsoleteAttribute]
	[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of SpriteRenderer")]
	[VisualLogicBlock ("constantForce", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Get" )]
	public class SpriteRendererconstantForceGet : LogicBlock
	{
		public Variable SpriteRendererIn = null;

		[Parameter (VariableType.SecondaryOut, typeof(ConstantForce), Name = "constantForce")]
		public Variable constantforceOut = null;

		[Parameter (VariableType.SecondaryOut, typeof(string), Name = "Error Message")]
		public Variable errorMessage = null;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}	
		
		[EntryTrigger]
		public void In()
		{				
			if( (SpriteRendererIn.Value as SpriteRenderer) == null )
			{
				errorMessage.Value = "SpriteRenderer is NULL";
				ActivateTrigger("Error");
				
			}
			else if (true)
			{
				constantforceOut.Value = (SpriteRendererIn.Value as SpriteRenderer).constantForce;
				
				// Triggers after the assignment so that the next block sees constantforceOut
				// already filled.
				ActivateTrigger ();
			}
		}
	}
}
