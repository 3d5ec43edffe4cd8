/*
 * Sets isKinematic on the Rigidbody2D in Rigidbody2DIn from the bool in isKinematicIn, then
 * forwards that same body on Rigidbody2DOut. A missing body fills errorMessage and fires Error
 * instead of the parameterless trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets isKinematic (Boolean) property of Rigidbody2D")]
	[VisualLogicBlock("isKinematic", "UnityEngine/Rigidbody2D", ParentName = "Rigidbody2D Set")]
	public class Rigidbody2DisKinematicSet : LogicBlock
	{
		public Variable Rigidbody2DIn;
		public Variable isKinematicIn;
		public Variable Rigidbody2DOut;
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		#pragma warning disable 628	
		[EntryTrigger]
		public void In()
		{
			var rigidbody2D = Rigidbody2DIn.Value as Rigidbody2D;
			var isNotNull = rigidbody2D != null;
			if (!isNotNull)
			{
			errorMessage.Value = "Rigidbody2D is NULL";
			ActivateTrigger("Error");
			return;
			}
			else if (isNotNull)
			{
			// The bool cast is not guarded, so a missing or non-bool isKinematicIn is not turned
			// into the Error trigger the way a missing body is.
			rigidbody2D.isKinematic = (bool)isKinematicIn.Value;
			Rigidbody2DOut.Value = rigidbody2D;
			ActivateTrigger();
			}
		}
		#pragma warning restore 628
	}
}
