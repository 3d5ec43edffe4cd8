/*
 * Reads allowSceneActivation from an AsyncOperation supplied by the graph, writes it to an output
 * and fires the success trigger. A null or wrongly typed input sets the error message and fires
 * Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("allowSceneActivation", "UnityEngine/AsyncOperation", ParentName = "AsyncOperation Get")]
	[VisualLogicBlockDescriptionAttribute("Return allowSceneActivation (Boolean) property of AsyncOperation")]
	public class AsyncOperationallowSceneActivationGet : LogicBlock
	{
		public Variable AsyncOperationIn;
		public Variable allowsceneactivationOut;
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
			// The local variable shadows the type name AsyncOperation. The as cast turns any
			// non-AsyncOperation value into null, so it takes the Error path.
			var AsyncOperation = AsyncOperationIn.Value as AsyncOperation;
			if (AsyncOperation == null) {
				errorMessage.Value = "AsyncOperation is NULL";
				ActivateTrigger("Error");
				return;
			}
			allowsceneactivationOut.Value = AsyncOperation.allowSceneActivation;
			ActivateTrigger();
		}
	}
}
