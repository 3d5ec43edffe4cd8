/*
 * Writes the float from massIn to the mass of the Rigidbody2D in Rigidbody2DIn and forwards that
 * body on Rigidbody2DOut. A missing body sends control to Error with a message and skips the
 * write.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets mass (Single) property of Rigidbody2D")]
	[VisualLogicBlock("mass", "UnityEngine/Rigidbody2D", ParentName = "Rigidbody2D Set")]
	public class Rigidbody2DmassSet : LogicBlock
	{
		public Variable Rigidbody2DIn;
		/// <summary>
		/// Declared through Parameter as a float input shown as mass; In still casts its value to
		/// float without checking it.
		/// </summary>
		[Parameter(VariableType.Input, typeof(float), Name = "mass")]
		public Variable massIn;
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
			rigidbody2D.mass = (float)massIn.Value;
			Rigidbody2DOut.Value = rigidbody2D;
			ActivateTrigger();
			}
		}
		#pragma warning restore 628
	}
}
