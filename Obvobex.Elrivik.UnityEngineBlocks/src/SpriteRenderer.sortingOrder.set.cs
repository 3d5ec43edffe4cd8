/*
 * Writes sortingOrderIn into a SpriteRenderer's sortingOrder when In fires, then hands the same
 * renderer on through SpriteRendererOut for further blocks; a bad renderer goes to Error with
 * nothing written.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	[VisualLogicBlock ("sortingOrder", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Set" )]
	[VisualLogicBlockDescription("Sets sortingOrder (Int32) property of SpriteRenderer")]
	
	public class SpriteRenderersortingOrderSet : LogicBlock
	{
		public Variable SpriteRendererIn = null;

		[Parameter (VariableType.SecondaryIn, typeof(int), Name = "sortingOrder")]
		public Variable sortingOrderIn = null;

		public Variable SpriteRendererOut = null;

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
				(SpriteRendererIn.Value as SpriteRenderer).sortingOrder = (int)sortingOrderIn.Value;
				// sortingOrderIn must hold a value the (int) cast above accepts, for example 7
				// sets the order to 7; otherwise an exception stops In before this line, so no
				// output is written and no trigger fires.
				SpriteRendererOut.Value = SpriteRendererIn.Value;
				
				ActivateTrigger ();
			}
		}
	}
}
