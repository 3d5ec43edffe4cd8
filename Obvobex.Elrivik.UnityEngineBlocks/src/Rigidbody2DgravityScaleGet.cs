/*
 * Copies gravityScale from the Rigidbody2D in Rigidbody2DIn to gravityscaleOut on each In call.
 * When no body is given, it fills errorMessage and fires Error instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return gravityScale (Single) property of Rigidbody2D")]
	[VisualLogicBlock("gravityScale", "UnityEngine/Rigidbody2D", ParentName = "Rigidbody2D Get")]
	public class Rigidbody2DgravityScaleGet : LogicBlock
	{
		public Variable Rigidbody2DIn;
		public Variable gravityscaleOut;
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
			// The read happens at trigger time, so the output reflects the scale at the moment In
			// runs, not when the graph was wired.
			gravityscaleOut.Value = rigidbody2D.gravityScale;
			ActivateTrigger();
			}
		}
		#pragma warning restore 628
	}
}
