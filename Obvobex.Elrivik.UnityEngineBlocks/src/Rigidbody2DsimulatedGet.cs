/*
 * Reads the simulated bool of the Rigidbody2D in Rigidbody2DIn into simulatedOut on each In call.
 * When the input holds no body, it sets errorMessage and fires Error instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("simulated", "UnityEngine/Rigidbody2D", ParentName = "Rigidbody2D Get")]
	[VisualLogicBlockDescription("Return simulated (Boolean) property of Rigidbody2D")]
	public class Rigidbody2DsimulatedGet : LogicBlock
	{
		public Variable Rigidbody2DIn;
		public Variable simulatedOut;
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
			// The flag is sampled once per In call, and simulatedOut keeps that value until In
			// runs again.
			simulatedOut.Value = rigidbody2D.simulated;
			ActivateTrigger();
			}
		}
		#pragma warning restore 628
	}
}
