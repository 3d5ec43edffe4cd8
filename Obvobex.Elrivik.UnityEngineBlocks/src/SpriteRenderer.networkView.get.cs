/*
 * Getter block for a SpriteRenderer's networkView (NetworkView): each In call validates
 * SpriteRendererIn, then writes networkviewOut and fires the parameterless trigger, or writes
 * errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	[VisualLogicBlockDescription("Return networkView (NetworkView) property of SpriteRenderer")]
	[VisualLogicBlock ("networkView", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Get" )]
	[System.ObsoleteAttribute]
	public class SpriteRenderernetworkViewGet : LogicBlock
	{
		public Variable SpriteRendererIn = null;

		[Parameter (VariableType.SecondaryOut, typeof(NetworkView), Name = "networkView")]
		public Variable networkviewOut = null;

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
				// Holds the property value as read at the moment In runs; later changes on the
				// renderer do not show here until In fires again.
				networkviewOut.Value = (SpriteRendererIn.Value as SpriteRenderer).networkView;
				
				ActivateTrigger ();
			}
		}
	}
}
