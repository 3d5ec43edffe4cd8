/*
 * Reads the renderer (Renderer) property of a SpriteRenderer into rendererOut on each In; a failed
 * type or null check sends control to Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	[VisualLogicBlock ("renderer", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Get" )]
	[VisualLogicBlockDescription("Return renderer (Renderer) property of SpriteRenderer")]
	[System.ObsoleteAttribute]
	public class SpriteRendererrendererGet : LogicBlock
	{
		public Variable SpriteRendererIn = null;

		/// <summary>
		/// Typed as Renderer, the UnityEngine base class that SpriteRenderer derives from.
		/// </summary>
		[Parameter (VariableType.SecondaryOut, typeof(Renderer), Name = "renderer")]
		public Variable rendererOut = null;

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
				// rendererOut keeps its previous value on this path.
				errorMessage.Value = "SpriteRenderer is NULL";
				ActivateTrigger("Error");
				
			}
			else if (true)
			{
				rendererOut.Value = (SpriteRendererIn.Value as SpriteRenderer).renderer;
				
				ActivateTrigger ();
			}
		}
	}
}
