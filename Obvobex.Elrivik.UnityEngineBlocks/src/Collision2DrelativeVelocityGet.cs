/*
 * Reads the relativeVelocity of a Collision2D into relativevelocityOut when the block is entered.
 * If the input holds no Collision2D, it writes an error message and fires the Error trigger
 * instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Return relativeVelocity (Vector2) property of Collision2D")]
	[VisualLogicBlock("relativeVelocity", "UnityEngine/Collision2D", ParentName = "Collision2D Get")]
	public class Collision2DrelativeVelocityGet : LogicBlock
	{
		public Variable Collision2DIn;

		public Variable relativevelocityOut;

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
			// A null or wrongly typed input yields null here instead of throwing, so it reaches
			// the Error branch.
			var source = Collision2DIn.Value as Collision2D;
			if (source == null)
			{
				errorMessage.Value = "Collision2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			// Vector2 is a struct, so the output holds a boxed copy, and later changes to it do
			// not touch the collision.
			relativevelocityOut.Value = source.relativeVelocity;
			ActivateTrigger();
		}
	}
}
