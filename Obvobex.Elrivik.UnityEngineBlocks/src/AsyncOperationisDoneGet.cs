/*
 * Copies the isDone flag of an AsyncOperation to an output variable. When the input is null or not
 * an AsyncOperation, it sets an error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("isDone", "UnityEngine/AsyncOperation", ParentName = "AsyncOperation Get")]
	[VisualLogicBlockDescriptionAttribute("Return isDone (Boolean) property of AsyncOperation")]
	public class AsyncOperationisDoneGet : LogicBlock
	{
		public Variable AsyncOperationIn;
		public Variable isdoneOut;
		[ParameterAttribute(VariableType.ReadOnly, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			base.RegisterOutputTrigger("Exit");
			base.RegisterOutputTrigger("Error");
		}
		
		[EntryTriggerAttribute]
		public void In()
		{
			var AsyncOperation = AsyncOperationIn.Value as AsyncOperation;
			if (AsyncOperation == null) {
				errorMessage.Value = "AsyncOperation is NULL";
				ActivateTrigger("Error");
				return;
			}
			// The flag is sampled once per call, and the output keeps this value until the block
			// runs again.
			isdoneOut.Value = AsyncOperation.isDone;
			ActivateTrigger();
		}
	}
}
