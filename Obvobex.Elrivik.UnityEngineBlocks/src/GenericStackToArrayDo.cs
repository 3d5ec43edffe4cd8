/*
 * Copies the elements of a GenericStack input into an object array, publishes it as result and
 * fires the no-argument trigger. A null or non-GenericStack input sets an error message and fires
 * Error.
 */
using System;
using UnityEngine;
using UnityEngineInternal;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlockDescription(
		"GenericStack.ToArray()" + "\r\n" +
		"" + "\r\n" +
		"Input parameters:" + "\r\n" +
		" - GenericStack Instance (GenericStack)" + "\r\n" +
		"" + "\r\n" +
		"Output parameters:" + "\r\n" +
		" - result (Object[])" + "\r\n" +
		"")]
	[VisualLogicBlock("ToArray", "UnityEngine/GenericStack", ParentName = "[Inherited] GenericStack Do")]
	public class GenericStackToArrayDo : LogicBlock
	{

		public Variable GenericStackIn;
			
		[Parameter(VariableType.OutputParameter, typeof(String), Name = "Error Message")]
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

			// The as cast yields null both for a null input and for a value of any other type, so
			// both cases take the Error branch.
			GenericStack o = GenericStackIn.Value as GenericStack;
			if (o == null) 
			{
				errorMessage.Value = "GenericStack Instance is NULL";
				ActivateTrigger("Error");
				return;
			}

			object[] returnValue = o.ToArray(  );
			// The array is stored in result before the exit trigger fires, so downstream blocks
			// can read it on that trigger.
			result.Value = returnValue;
			
			ActivateTrigger();

		}
	}

}
