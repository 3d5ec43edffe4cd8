/*
 * Block that reads a SpriteRenderer's animation (Animation) property: In checks SpriteRendererIn,
 * then either copies the value into animationOut and fires the parameterless trigger, or sets
 * errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	[System.ObsoleteAttribute]
	[VisualLogicBlockDescription("Return animation (Animation) property of SpriteRenderer")]
	[VisualLogicBlock ("animation", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Get" )]
	public class SpriteRendereranimationGet : LogicBlock
	{
		public Variable SpriteRendererIn = null;

		[Parameter (VariableType.SecondaryOut, typeof(Animation), Name = "animation")]
		public Variable animationOut = null;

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
			// A value that is not a SpriteRenderer, an empty input and a destroyed renderer all
			// fail this test, the last through Unity's overloaded ==.
			if( (SpriteRendererIn.Value as SpriteRenderer) == null )
			{
				errorMessage.Value = "SpriteRenderer is NULL";
				ActivateTrigger("Error");
				
			}
			else if (true)
			{
				animationOut.Value = (SpriteRendererIn.Value as SpriteRenderer).animation;
				
				ActivateTrigger ();
			}
		}
	}
}
