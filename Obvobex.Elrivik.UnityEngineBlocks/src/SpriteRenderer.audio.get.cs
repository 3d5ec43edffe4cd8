/*
 * Exposes SpriteRenderer.audio (AudioSource) to the visual graph; each In call validates the input
 * renderer and then fills audioOut, or reports failure through errorMessage and the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	[VisualLogicBlock ("audio", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Get" )]
	[System.ObsoleteAttribute]
	[VisualLogicBlockDescription("Return audio (AudioSource) property of SpriteRenderer")]
	public class SpriteRendereraudioGet : LogicBlock
	{
		public Variable SpriteRendererIn = null;

		[Parameter (VariableType.SecondaryOut, typeof(AudioSource), Name = "audio")]
		public Variable audioOut = null;

		[Parameter (VariableType.SecondaryOut, typeof(string), Name = "Error Message")]
		public Variable errorMessage = null;

		/// <summary>
		/// These names are the strings In passes to ActivateTrigger on its failure path, such as
		/// "Error" below.
		/// </summary>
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
				// On this path audioOut is left untouched, so it keeps whatever a previous
				// successful call stored.
				ActivateTrigger("Error");
				
			}
			else if (true)
			{
				audioOut.Value = (SpriteRendererIn.Value as SpriteRenderer).audio;
				
				ActivateTrigger ();
			}
		}
	}
}
