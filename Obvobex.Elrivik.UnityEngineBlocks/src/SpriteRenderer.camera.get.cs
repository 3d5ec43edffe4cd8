/*
 * Reads the camera (Camera) property of the SpriteRenderer held in SpriteRendererIn into cameraOut
 * when In fires, and sends a null, destroyed or wrongly typed input to Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	[VisualLogicBlock ("camera", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Get" )]
	[System.ObsoleteAttribute]
	[VisualLogicBlockDescription("Return camera (Camera) property of SpriteRenderer")]
	public class SpriteRenderercameraGet : LogicBlock
	{
		public Variable SpriteRendererIn = null;

		public Variable cameraOut = null;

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
				// errorMessage is written only on failure, so after a later success it still holds
				// the earlier failure text.
				errorMessage.Value = "SpriteRenderer is NULL";
				ActivateTrigger("Error");
				
			}
			else if (true)
			{
				cameraOut.Value = (SpriteRendererIn.Value as SpriteRenderer).camera;
				
				ActivateTrigger ();
			}
		}
	}
}
