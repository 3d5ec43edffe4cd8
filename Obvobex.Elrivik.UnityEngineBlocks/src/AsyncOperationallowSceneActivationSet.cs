/*
 * Sets allowSceneActivation on an AsyncOperation from the graph and passes the same operation out
 * for chaining. A null or wrongly typed operation is first routed to the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("allowSceneActivation", "UnityEngine/AsyncOperation", ParentName = "AsyncOperation Set")]
	[VisualLogicBlockDescriptionAttribute("Sets allowSceneActivation (Boolean) property of AsyncOperation")]
	public class AsyncOperationallowSceneActivationSet : LogicBlock
	{
		public Variable AsyncOperationIn;
		public Variable allowSceneActivationIn;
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
			// Unboxing needs a boxed bool. A null or differently typed input throws here without
			// reaching the Error trigger, and the operation is not written to the output.
			AsyncOperation.allowSceneActivation = (bool) allowSceneActivationIn.Value;
			AsyncOperationOut.Value = AsyncOperation;
			ActivateTrigger();
		}
	}
}
