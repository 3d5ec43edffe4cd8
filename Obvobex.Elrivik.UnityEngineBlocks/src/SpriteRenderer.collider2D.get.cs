/*
 * Block that fetches a SpriteRenderer's collider2D (Collider2D): In validates SpriteRendererIn,
 * writes collider2dOut and fires the parameterless trigger, or writes errorMessage and fires
 * Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	[VisualLogicBlock ("collider2D", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Get" )]
	[VisualLogicBlockDescription("Return collider2D (Collider2D) property of SpriteRenderer")]
	public class SpriteRenderercollider2DGet : LogicBlock
	{
		public Variable SpriteRendererIn = null;

		[Parameter (VariableType.SecondaryOut, typeof(Collider2D), Name = "collider2D")]
		public Variable collider2dOut = null;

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
			// Rejects an empty input, a value that is not a SpriteRenderer, and a destroyed
			// renderer, because Unity's == on its objects reports destroyed ones as null.
			if( (SpriteRendererIn.Value as SpriteRenderer) == null )
			{
				errorMessage.Value = "SpriteRenderer is NULL";
				ActivateTrigger("Error");
				
			}
			else if (true)
			{
				collider2dOut.Value = (SpriteRendererIn.Value as SpriteRenderer).collider2D;
				
				ActivateTrigger ();
			}
		}
	}
}
