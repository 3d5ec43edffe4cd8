/*
 * Reads InnerException from a UnityException into innerexceptionOut. The switch on the null test
 * sends a missing or wrong-typed input to Error with a message. Otherwise it copies the property
 * and fires the success trigger.
 */
using System;
using System.Runtime;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return InnerException (Exception) property of UnityException")]
	[VisualLogicBlock(
		"InnerException",
		"UnityEngine/UnityException",
		ParentName="[Inherited] UnityException Get")]
	public class UnityExceptionInnerExceptionGet : LogicBlock
	{
		public Variable UnityExceptionIn;

		public Variable innerexceptionOut;
		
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
					// Only the directly wrapped exception is returned, or null if there is none;
					// deeper levels of the chain are not followed.
					innerexceptionOut.Value = objInst.InnerException;
					ActivateTrigger();
					break;
			}
		}
	}
}
