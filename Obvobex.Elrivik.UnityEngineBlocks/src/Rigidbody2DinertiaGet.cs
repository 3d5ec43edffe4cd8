/*
 * Reads the inertia float of the Rigidbody2D in Rigidbody2DIn into inertiaOut and fires the
 * parameterless trigger. When the input holds no body, it sets errorMessage and fires Error
 * instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("inertia", "UnityEngine/Rigidbody2D", ParentName = "Rigidbody2D Get")]
	[VisualLogicBlockDescription("Return inertia (Single) property of Rigidbody2D")]
	public class Rigidbody2DinertiaGet : LogicBlock
	{
		public Variable Rigidbody2DIn;
		public Variable inertiaOut;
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
			// The value is stored before the trigger fires, so blocks run by that trigger read the
			// current inertia.
			inertiaOut.Value = rigidbody2D.inertia;
			ActivateTrigger();
			}
		}
		#pragma warning restore 628
	}
}
