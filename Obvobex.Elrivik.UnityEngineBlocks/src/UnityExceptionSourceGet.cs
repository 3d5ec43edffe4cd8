/*
 * Reads Source from a UnityException into sourceOut. The switch on the null test sends a missing
 * or wrong-typed input to Error with a message. Otherwise it copies the property and fires the
 * success trigger.
 */
using System;
using System.Runtime;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return Source (String) property of UnityException")]
	[VisualLogicBlock(
		"Source",
		"UnityEngine/UnityException",
		ParentName="[Inherited] UnityException Get")]
	public class UnityExceptionSourceGet : LogicBlock
	{
		public Variable UnityExceptionIn;

		public Variable sourceOut;
		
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
					// Only the input is checked, not the property value, so a null Source reaches
					// sourceOut unchanged.
					sourceOut.Value = objInst.Source;
					ActivateTrigger();
					break;
			}
		}
	}
}
