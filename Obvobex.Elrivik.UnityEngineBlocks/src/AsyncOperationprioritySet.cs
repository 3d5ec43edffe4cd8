/*
 * Writes a new priority to an AsyncOperation and forwards the same operation on its output. A null
 * or wrongly typed operation is first routed to Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("priority", "UnityEngine/AsyncOperation", ParentName = "AsyncOperation Set")]
	[VisualLogicBlockDescriptionAttribute("Sets priority (Int32) property of AsyncOperation")]
	public class AsyncOperationprioritySet : LogicBlock
	{
		public Variable AsyncOperationIn;
		public Variable priorityIn;
		public Variable AsyncOperationOut;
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
			// priorityIn must hold a boxed int. A boxed long such as 5L throws
			// InvalidCastException, which is not converted into the Error trigger.
			AsyncOperation.priority = (int) priorityIn.Value;
			AsyncOperationOut.Value = AsyncOperation;
			ActivateTrigger();
		}
	}
}
