/*
 * Reads the contacts array of a Collision2D into contactsOut when the block is entered. If the
 * input holds no Collision2D, it sets an error message and fires the Error trigger instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Return contacts (ContactPoint2D[]) property of Collision2D")]
	[VisualLogicBlock("contacts", "UnityEngine/Collision2D", ParentName = "Collision2D Get")]
	public class Collision2DcontactsGet : LogicBlock
	{
		public Variable Collision2DIn;

		public Variable contactsOut;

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
			// An empty input and a value of another type both become null here and go to the Error
			// branch without an exception.
			var source = Collision2DIn.Value as Collision2D;
			if (source == null)
			{
				errorMessage.Value = "Collision2D is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The output is set before ActivateTrigger, so the next block sees the array.
			contactsOut.Value = source.contacts;
			ActivateTrigger();
		}
	}
}
