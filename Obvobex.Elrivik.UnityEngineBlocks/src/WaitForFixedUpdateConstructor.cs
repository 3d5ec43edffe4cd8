/*
 * Builds a new WaitForFixedUpdate into result and fires the parameterless trigger, or on any
 * exception sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"WaitForFixedUpdate Constructor

Output parameters:
 - result (Instance of WaitForFixedUpdate)
 - errorMessage (String)
")]
	[VisualLogicBlock("Instance", "UnityEngine/WaitForFixedUpdate", ParentName = "WaitForFixedUpdate Create")]
	public class WaitForFixedUpdateConstructor : LogicBlock
	{
		public Variable result;

		[Parameter(VariableType.OutputParameter, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger()]
		public void In()
		{
			try {
				result.Value = new UnityEngine.WaitForFixedUpdate();
				ActivateTrigger ();
			} catch {
				// The bare catch discards the exception's type and text, so every failure reports
				// this same string and result keeps its earlier value.
				errorMessage.Value = "Object creation error!";
				ActivateTrigger ("Error");
			}
		}
	}
}
