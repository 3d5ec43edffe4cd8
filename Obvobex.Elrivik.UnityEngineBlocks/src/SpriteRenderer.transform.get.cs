/*
 * Getter block for SpriteRenderer.transform (Transform): In validates SpriteRendererIn, then
 * stores the renderer's Transform in transformOut and fires the parameterless trigger, or sets
 * errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	[VisualLogicBlockDescription("Return transform (Transform) property of SpriteRenderer")]
	[VisualLogicBlock ("transform", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Get" )]
	[System.ObsoleteAttribute]
	public class SpriteRenderertransformGet : LogicBlock
	{
		public Variable SpriteRendererIn = null;

		[Parameter (VariableType.SecondaryOut, typeof(Transform), Name = "transform")]
		public Variable transformOut = null;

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
				// All components on a GameObject share that object's single Transform, so this is
				// the same Transform any other component on it would return.
				transformOut.Value = (SpriteRendererIn.Value as SpriteRenderer).transform;
				
				ActivateTrigger ();
			}
		}
	}
}
