/*
 * Creates a new AsyncOperation for the graph and stores it in result. Any exception during
 * construction is swallowed and turned into a fixed error message on the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute("Instance", "UnityEngine/AsyncOperation", ParentName = "AsyncOperation Create")]
	[VisualLogicBlockDescriptionAttribute(@"AsyncOperation Constructor

Output parameters:
 - result (Instance of AsyncOperation)
 - errorMessage (String)
")]
	public class AsyncOperationConstructor : LogicBlock
	{
		public Variable result;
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
			try {
				// ActivateTrigger sits inside the try, so an exception thrown from that call is
				// also caught and leads to Error.
				result.Value = new AsyncOperation();
				ActivateTrigger();
			} catch {
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}
}
