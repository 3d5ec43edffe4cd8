/*
 * Reads the priority of an AsyncOperation into an output variable. A null or wrongly typed input
 * is reported through the error message and the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("priority", "UnityEngine/AsyncOperation", ParentName = "AsyncOperation Get")]
	[VisualLogicBlockDescriptionAttribute("Return priority (Int32) property of AsyncOperation")]
	public class AsyncOperationpriorityGet : LogicBlock
	{
		public Variable AsyncOperationIn;
		public Variable priorityOut;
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
			// The int is stored boxed, so consumers must unbox it as exactly int; unboxing it as
			// long throws.
			priorityOut.Value = AsyncOperation.priority;
			ActivateTrigger();
		}
	}
}
