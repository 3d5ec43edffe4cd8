/*
 * Writes the float from gravityScaleIn into gravityScale of the Rigidbody2D in Rigidbody2DIn, then
 * forwards that body on Rigidbody2DOut before firing the parameterless trigger. A missing body
 * sets errorMessage and fires Error instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets gravityScale (Single) property of Rigidbody2D")]
	[VisualLogicBlock("gravityScale", "UnityEngine/Rigidbody2D", ParentName = "Rigidbody2D Set")]
	public class Rigidbody2DgravityScaleSet : LogicBlock
	{
		public Variable Rigidbody2DIn;
		public Variable gravityScaleIn;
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
			// The early return after Error keeps the property write and the output assignment from
			// running on a null body.
			if (!isNotNull)
			{
			errorMessage.Value = "Rigidbody2D is NULL";
			ActivateTrigger("Error");
			return;
			}
			else if (isNotNull)
			{
			rigidbody2D.gravityScale = (float)gravityScaleIn.Value;
			Rigidbody2DOut.Value = rigidbody2D;
			ActivateTrigger();
			}
		}
		#pragma warning restore 628
	}
}
