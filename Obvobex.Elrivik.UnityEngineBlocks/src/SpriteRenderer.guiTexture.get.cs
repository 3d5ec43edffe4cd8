/*
 * Copies a SpriteRenderer's guiTexture (GUITexture) into guitextureOut each time In runs; a null,
 * destroyed or non-SpriteRenderer input instead sets errorMessage and fires Error, leaving
 * guitextureOut as it was.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of SpriteRenderer")]
	[VisualLogicBlock ("guiTexture", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Get" )]
	[System.ObsoleteAttribute]
	public class SpriteRendererguiTextureGet : LogicBlock
	{
		public Variable SpriteRendererIn = null;

		[Parameter (VariableType.SecondaryOut, typeof(GUITexture), Name = "guiTexture")]
		public Variable guitextureOut = null;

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
				// The message is fixed text, the same in every SpriteRenderer block here.
				errorMessage.Value = "SpriteRenderer is NULL";
				ActivateTrigger("Error");
				
			}
			else if (true)
			{
				// Nothing is cached: every call re-reads the renderer currently stored in
				// SpriteRendererIn.
				guitextureOut.Value = (SpriteRendererIn.Value as SpriteRenderer).guiTexture;
				
				ActivateTrigger ();
			}
		}
	}
}
