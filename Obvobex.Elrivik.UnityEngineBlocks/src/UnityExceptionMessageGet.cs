/*
 * Reads Message from a UnityException into messageOut. The switch on the null test fires Error
 * with a fixed message for a missing or wrong-typed input. Otherwise it copies the property and
 * fires the success trigger.
 */
using System;
using System.Runtime;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return Message (String) property of UnityException")]
	[VisualLogicBlock(
		"Message",
		"UnityEngine/UnityException",
		ParentName="[Inherited] UnityException Get")]
	public class UnityExceptionMessageGet : LogicBlock
	{
		public Variable UnityExceptionIn;

		public Variable messageOut;
		
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			
			UnityException objInst = UnityExceptionIn.Value as UnityException;
			switch (objInst != null)
			{
				case false:
					errorMessage.Value = "UnityException is NULL";
					ActivateTrigger("Error");
					break;
				case true:
					// Written before ActivateTrigger so that the next block reads this message
					// rather than a stale one.
					messageOut.Value = objInst.Message;
					ActivateTrigger();
					break;
			}
		}
	}
}
