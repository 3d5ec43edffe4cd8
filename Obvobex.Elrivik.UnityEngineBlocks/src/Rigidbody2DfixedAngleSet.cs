/*
 * Sets fixedAngle on the Rigidbody2D in Rigidbody2DIn from the bool in fixedAngleIn, then
 * republishes that body on Rigidbody2DOut so later blocks can keep working on it. With no body it
 * reports through errorMessage and Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("fixedAngle", "UnityEngine/Rigidbody2D", ParentName = "Rigidbody2D Set")]
	[VisualLogicBlockDescription("Sets fixedAngle (Boolean) property of Rigidbody2D")]
	public class Rigidbody2DfixedAngleSet : LogicBlock
	{
		public Variable Rigidbody2DIn;
		public Variable fixedAngleIn;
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
			rigidbody2D.fixedAngle = (bool)fixedAngleIn.Value;
			// This is the same instance that was read from Rigidbody2DIn, not a copy, so both
			// variables refer to one body.
			Rigidbody2DOut.Value = rigidbody2D;
			ActivateTrigger();
			}
		}
		#pragma warning restore 628
	}
}
