/*
 * Reads the fixedAngle bool of the Rigidbody2D in Rigidbody2DIn into fixedangleOut when In fires.
 * A missing body instead sets errorMessage and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return fixedAngle (Boolean) property of Rigidbody2D")]
	[VisualLogicBlock("fixedAngle", "UnityEngine/Rigidbody2D", ParentName = "Rigidbody2D Get")]
	public class Rigidbody2DfixedAngleGet : LogicBlock
	{
		public Variable Rigidbody2DIn;
		public Variable fixedangleOut;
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
			// A body passed in but already destroyed also compares equal to null through the Unity
			// Object equality operator, so it takes the Error branch too.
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
			fixedangleOut.Value = rigidbody2D.fixedAngle;
			ActivateTrigger();
			}
		}
		#pragma warning restore 628
	}
}
