/*
 * Reads the int sortingOrder of a SpriteRenderer into sortingorderOut when In fires, or reports a
 * null, destroyed or wrongly typed input through errorMessage and the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	[VisualLogicBlockDescription("Return sortingOrder (Int32) property of SpriteRenderer")]
	[VisualLogicBlock ("sortingOrder", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Get" )]
	public class SpriteRenderersortingOrderGet : LogicBlock
	{
		public Variable SpriteRendererIn = null;

		[Parameter (VariableType.SecondaryOut, typeof(int), Name = "sortingOrder")]
		public Variable sortingorderOut = null;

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
				// sortingOrder ranks renderers within the same sorting layer, and higher values
				// draw on top: a renderer at 5 draws over one at 2 in the same layer.
				sortingorderOut.Value = (SpriteRendererIn.Value as SpriteRenderer).sortingOrder;
				
				ActivateTrigger ();
			}
		}
	}
}
