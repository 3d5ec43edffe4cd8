/*
 * Reads the Data dictionary of a UnityException into dataOut. A switch on the null test picks the
 * branch: false sets the error message and fires Error, while true copies the property and fires
 * the success trigger.
 */
using System.Runtime;
using System.Collections.Generic;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return Data (IDictionary) property of UnityException")]
	[VisualLogicBlock(
		"Data",
		"UnityEngine/UnityException",
		ParentName="[Inherited] UnityException Get")]
	public class UnityExceptionDataGet : LogicBlock
	{
		public Variable UnityExceptionIn;

		public Variable dataOut;
		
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
					// Data returns the exception's own dictionary, so entries added through
					// dataOut appear on the exception.
					dataOut.Value = objInst.Data;
					ActivateTrigger();
					break;
			}
		}
	}
}
