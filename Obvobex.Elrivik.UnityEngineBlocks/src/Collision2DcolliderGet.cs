/*
 * Reads the collider of a Collision2D into colliderOut when the block is entered. If the input
 * holds no Collision2D, it writes an error message and fires the Error trigger instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Return collider (Collider2D) property of Collision2D")]
	[VisualLogicBlock("collider", "UnityEngine/Collision2D", ParentName = "Collision2D Get")]
	public class Collision2DcolliderGet : LogicBlock
	{
		public Variable Collision2DIn;

		public Variable colliderOut;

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
			// The as cast gives null both for an empty input and for a value of another type.
			// Either case takes the Error path rather than throwing.
			var source = Collision2DIn.Value as Collision2D;
			if (source == null)
			{
				errorMessage.Value = "Collision2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The output is written before the trigger fires, so blocks run by the trigger read
			// the new value.
			colliderOut.Value = source.collider;
			ActivateTrigger();
		}
	}
}
