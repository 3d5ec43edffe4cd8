/*
 * Copies the gameObject of a Collision2D into gameobjectOut when the block is entered. A missing
 * or wrongly typed input sets an error message and fires Error instead of Exit.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Return gameObject (GameObject) property of Collision2D")]
	[VisualLogicBlock("gameObject", "UnityEngine/Collision2D", ParentName = "Collision2D Get")]
	public class Collision2DgameObjectGet : LogicBlock
	{
		public Variable Collision2DIn;

		/// <summary>
		/// The Parameter attribute declares this output as a GameObject named gameObject, unlike
		/// the untyped input field above.
		/// </summary>
		[Parameter(VariableType.Out, typeof(GameObject), Name = "gameObject")] 
		public Variable gameobjectOut;

		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")] 
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger()]
		public void In()
		{
			// The as cast turns null or a non-Collision2D value into null, which the next check
			// sends to the Error trigger.
			var source = Collision2DIn.Value as Collision2D;
			if (source == null)
			{
				errorMessage.Value = "Collision2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Assigned before the trigger fires, so downstream blocks read the fresh GameObject.
			gameobjectOut.Value = source.gameObject;
			ActivateTrigger();
		}
	}
}
