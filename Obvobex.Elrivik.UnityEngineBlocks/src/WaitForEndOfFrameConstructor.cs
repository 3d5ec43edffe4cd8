/*
 * Creates a new WaitForEndOfFrame, stores it in result and fires the parameterless trigger;
 * OnInitializeDefaultData registers the Exit and Error outputs.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"WaitForEndOfFrame Constructor

Output parameters:
 - result (Instance of WaitForEndOfFrame)
 - errorMessage (String)
")]
	[VisualLogicBlock("Instance", "UnityEngine/WaitForEndOfFrame", ParentName = "WaitForEndOfFrame Create")]
	public class WaitForEndOfFrameConstructor : LogicBlock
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
				result.Value = new UnityEngine.WaitForEndOfFrame();
				ActivateTrigger ();
			} catch {
				// Any exception lands here with one fixed message; result is left unchanged
				// because the assignment above never completed.
				errorMessage.Value = "Object creation error!";
				ActivateTrigger ("Error");
			}
		}
	}
}
