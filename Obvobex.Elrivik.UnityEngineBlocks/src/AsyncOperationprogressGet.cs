/*
 * Copies the progress of an AsyncOperation to an output variable. When the input is null or not an
 * AsyncOperation, it sets an error message and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("progress", "UnityEngine/AsyncOperation", ParentName = "AsyncOperation Get")]
	[VisualLogicBlockDescriptionAttribute("Return progress (Single) property of AsyncOperation")]
	public class AsyncOperationprogressGet : LogicBlock
	{
		public Variable AsyncOperationIn;
		public Variable progressOut;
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
			// The value is a float snapshot that does not follow later loading, so reading
			// progress over time means running the block again.
			progressOut.Value = AsyncOperation.progress;
			ActivateTrigger();
		}
	}
}
