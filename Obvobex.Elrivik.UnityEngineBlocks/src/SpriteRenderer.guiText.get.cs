/*
 * Getter block for the guiText (GUIText) property of a SpriteRenderer; the In entry trigger runs
 * it, and one of two triggers signals the outcome.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	[VisualLogicBlock ("guiText", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Get" )]
	[System.ObsoleteAttribute]
	[VisualLogicBlockDescription("Return guiText (GUIText) property of SpriteRenderer")]
	public class SpriteRendererguiTextGet : LogicBlock
	{
		public Variable SpriteRendererIn = null;

		[Parameter (VariableType.SecondaryOut, typeof(GUIText), Name = "guiText")]
		public Variable guitextOut = null;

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
			// A missing value and an object of another type both reach this branch, and the
			// message does not tell them apart.
			if( (SpriteRendererIn.Value as SpriteRenderer) == null )
			{
				errorMessage.Value = "SpriteRenderer is NULL";
				ActivateTrigger("Error");
				
			}
			else if (true)
			{
				guitextOut.Value = (SpriteRendererIn.Value as SpriteRenderer).guiText;
				
				ActivateTrigger ();
			}
		}
	}
}
