/*
 * Reads collider2D from the Rigidbody supplied on RigidbodyIn and publishes it on collider2dOut.
 * In picks one of two exits: Error with a message when no Rigidbody is available, or the
 * parameterless trigger after the output is written.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("collider2D", "UnityEngine/Rigidbody", ParentName="[Inherited] Rigidbody Get")]
	[VisualLogicBlockDescription("Return collider2D (Collider2D) property of Rigidbody")]
	public class Rigidbodycollider2DGet:LogicBlock
	{
		public Variable RigidbodyIn;
		
		[Parameter(VariableType.Output, typeof(Collider2D), Name="collider2D")]
		public Variable collider2dOut;

		[Parameter(VariableType.Output, typeof(String), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// Any value that is not a Rigidbody, including null, fails the cast and lands in the
			// error branch.
			Rigidbody obj = RigidbodyIn.Value as Rigidbody;
			if(obj == null)
			{
				// collider2dOut is left untouched here, so it still holds the result of an earlier
				// successful run.
				errorMessage.Value = "Rigidbody is NULL";
        			ActivateTrigger("Error");
        			return;	
			}
			else if(obj != null)
			{
        			collider2dOut.Value = obj.collider2D;

				ActivateTrigger();
			}
		}
	}
}
