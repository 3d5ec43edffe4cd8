/*
 * Assigns the float in inertiaIn to inertia on the Rigidbody2D in Rigidbody2DIn and forwards the
 * body on Rigidbody2DOut. With no body, errorMessage is filled and Error fires, and neither the
 * write nor the output happens.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("inertia", "UnityEngine/Rigidbody2D", ParentName = "Rigidbody2D Set")]
	[VisualLogicBlockDescription("Sets inertia (Single) property of Rigidbody2D")]
	public class Rigidbody2DinertiaSet : LogicBlock
	{
		public Variable Rigidbody2DIn;
		public Variable inertiaIn;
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
			// Only the body is checked for null; inertiaIn goes through an unguarded float cast.
			rigidbody2D.inertia = (float)inertiaIn.Value;
			Rigidbody2DOut.Value = rigidbody2D;
			ActivateTrigger();
			}
		}
		#pragma warning restore 628
	}
}
