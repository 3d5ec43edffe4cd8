/*
 * Returns the innermost exception behind a UnityException. A missing or wrong-typed input fires
 * Error with a message. Otherwise result gets the value of GetBaseException and the success
 * trigger fires.
 */
using System;
using System.Runtime;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock(
		"GetBaseException",
		"UnityEngine/UnityException",
		ParentName="[Inherited] UnityException Do")]
	[VisualLogicBlockDescription(
		"UnityException.GetBaseException()"+"\r\n"+""+"\r\n"+
		"Input parameters:"+"\r\n"+
		" - UnityException Instance (UnityException)"+"\r\n"+""+"\r\n"+
		"Output parameters:"+"\r\n"+
		" - result (Exception)"+"\r\n")]
	public class UnityExceptionGetBaseExceptionDo : LogicBlock
	{
		public Variable UnityExceptionIn;

		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			UnityException objInst = UnityExceptionIn.Value as UnityException;
			if (objInst == null)
			{
				errorMessage.Value = "UnityException Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			// GetBaseException follows the InnerException chain to its end. For a UnityException
			// wrapping A, which wraps B, result is B. With no inner exception, result is the
			// instance itself.
			result.Value = objInst.GetBaseException();
			ActivateTrigger();
		}
	}
}
