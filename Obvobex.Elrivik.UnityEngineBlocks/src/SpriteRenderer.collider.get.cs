/*
 * Getter block for SpriteRenderer.collider (Collider): In casts SpriteRendererIn once to test it
 * and again to read the property, then fires either the parameterless trigger or Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	[System.ObsoleteAttribute]
	[VisualLogicBlockDescription("Return collider (Collider) property of SpriteRenderer")]
	[VisualLogicBlock ("collider", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Get" )]
	public class SpriteRenderercolliderGet : LogicBlock
	{
		public Variable SpriteRendererIn = null;

		[Parameter (VariableType.SecondaryOut, typeof(Collider), Name = "collider")]
		public Variable colliderOut = null;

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
				colliderOut.Value = (SpriteRendererIn.Value as SpriteRenderer).collider;
				
				// Fired only after colliderOut is assigned, so blocks downstream of this trigger
				// can read the new value.
				ActivateTrigger ();
			}
		}
	}
}
