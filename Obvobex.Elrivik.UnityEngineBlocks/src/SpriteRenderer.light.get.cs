/*
 * Block that reads SpriteRenderer.light (Light): In either publishes the property on lightOut and
 * fires the parameterless trigger, or publishes an error text and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	[VisualLogicBlock ("light", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Get" )]
	[VisualLogicBlockDescription("Return light (Light) property of SpriteRenderer")]
	[System.ObsoleteAttribute]
	public class SpriteRendererlightGet : LogicBlock
	{
		public Variable SpriteRendererIn = null;

		[Parameter (VariableType.SecondaryOut, typeof(Light), Name = "light")]
		public Variable lightOut = null;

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
				// errorMessage is set before this trigger, so blocks wired to Error can already
				// read it when they run.
				ActivateTrigger("Error");
				
			}
			else if (true)
			{
				lightOut.Value = (SpriteRendererIn.Value as SpriteRenderer).light;
				
				ActivateTrigger ();
			}
		}
	}
}
