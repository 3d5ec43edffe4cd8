/*
 * Reads SpriteRenderer.rigidbody2D (Rigidbody2D) into rigidbody2dOut when In fires; a null,
 * destroyed or non-SpriteRenderer input sets errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	[VisualLogicBlockDescription("Return rigidbody2D (Rigidbody2D) property of SpriteRenderer")]
	[VisualLogicBlock ("rigidbody2D", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Get" )]
	public class SpriteRendererrigidbody2DGet : LogicBlock
	{
		public Variable SpriteRendererIn = null;

		[Parameter (VariableType.SecondaryOut, typeof(Rigidbody2D), Name = "rigidbody2D")]
		public Variable rigidbody2dOut = null;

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
				// The failure path never touches rigidbody2dOut, so downstream readers still see
				// the last successful result.
				ActivateTrigger("Error");
				
			}
			else if (true)
			{
				rigidbody2dOut.Value = (SpriteRendererIn.Value as SpriteRenderer).rigidbody2D;
				
				ActivateTrigger ();
			}
		}
	}
}
