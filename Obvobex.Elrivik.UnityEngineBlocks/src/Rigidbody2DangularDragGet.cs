/*
 * Copies the angularDrag float of the Rigidbody2D held in Rigidbody2DIn into angulardragOut when
 * In fires. A missing body sets errorMessage and fires Error instead. Otherwise the value is
 * written before the parameterless trigger fires.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("angularDrag", "UnityEngine/Rigidbody2D", ParentName = "Rigidbody2D Get")]
	[VisualLogicBlockDescription("Return angularDrag (Single) property of Rigidbody2D")]
	public class Rigidbody2DangularDragGet : LogicBlock
	{
		public Variable Rigidbody2DIn;
		public Variable angulardragOut;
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
			// The as cast yields null both for an empty input and for a value of another type, so
			// both cases reach the Error branch instead of throwing.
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
			angulardragOut.Value = rigidbody2D.angularDrag;
			ActivateTrigger();
			}
		}
		#pragma warning restore 628
	}
}
