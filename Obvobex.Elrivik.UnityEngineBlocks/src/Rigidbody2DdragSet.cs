/*
 * Writes the float in dragIn to the drag of the Rigidbody2D in Rigidbody2DIn and hands the same
 * body on through Rigidbody2DOut. If no body is present, errorMessage is set and Error fires
 * without touching any output.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets drag (Single) property of Rigidbody2D")]
	[VisualLogicBlock("drag", "UnityEngine/Rigidbody2D", ParentName = "Rigidbody2D Set")]
	public class Rigidbody2DdragSet : LogicBlock
	{
		public Variable Rigidbody2DIn;
		public Variable dragIn;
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
			// The float cast is unguarded, so a dragIn of another type is not routed to Error.
			rigidbody2D.drag = (float)dragIn.Value;
			Rigidbody2DOut.Value = rigidbody2D;
			ActivateTrigger();
			}
		}
		#pragma warning restore 628
	}
}
