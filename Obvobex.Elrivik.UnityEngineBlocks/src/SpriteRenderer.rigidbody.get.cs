/*
 * Block that surfaces SpriteRenderer.rigidbody (Rigidbody): In checks that SpriteRendererIn holds
 * a live SpriteRenderer, copies the property into rigidbodyOut and fires the parameterless
 * trigger, or else reports through errorMessage and Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks 
{
	[System.ObsoleteAttribute]
	[VisualLogicBlock ("rigidbody", "UnityEngine/SpriteRenderer", ParentName = "[Inherited] SpriteRenderer Get" )]
	[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of SpriteRenderer")]
	public class SpriteRendererrigidbodyGet : LogicBlock
	{
		public Variable SpriteRendererIn = null;

		[Parameter (VariableType.SecondaryOut, typeof(Rigidbody), Name = "rigidbody")]
		public Variable rigidbodyOut = null;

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
				rigidbodyOut.Value = (SpriteRendererIn.Value as SpriteRenderer).rigidbody;
				
				// Fires only on the success branch, so each In call that returns normally fires
				// exactly one of the two triggers.
				ActivateTrigger ();
			}
		}
	}
}
