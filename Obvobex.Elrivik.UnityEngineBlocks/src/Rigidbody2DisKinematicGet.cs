/*
 * Reads isKinematic from the Rigidbody2D in Rigidbody2DIn into iskinematicOut when In fires. A
 * missing body is reported through errorMessage and the Error trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("isKinematic", "UnityEngine/Rigidbody2D", ParentName = "Rigidbody2D Get")]
	[VisualLogicBlockDescription("Return isKinematic (Boolean) property of Rigidbody2D")]
	public class Rigidbody2DisKinematicGet : LogicBlock
	{
		public Variable Rigidbody2DIn;
		public Variable iskinematicOut;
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
			// Both an empty Rigidbody2DIn and one holding some other object become null here, so
			// they share the same error message.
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
			iskinematicOut.Value = rigidbody2D.isKinematic;
			ActivateTrigger();
			}
		}
		#pragma warning restore 628
	}
}
