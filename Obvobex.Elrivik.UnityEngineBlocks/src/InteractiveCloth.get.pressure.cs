/*
 * Reads the pressure float of an InteractiveCloth input into an output variable. An input that is
 * not a cloth sets an error message and activates the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("pressure", "UnityEngine/InteractiveCloth", ParentName = "InteractiveCloth Get")]
	[VisualLogicBlockDescription("Return pressure (Single) property of InteractiveCloth")]
	public class InteractiveClothpressureGet : LogicBlock
	{
		public Variable InteractiveClothIn;
		public Variable pressureOut;
		[Parameter(VariableType.String, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			// "Error" must stay spelled the same as the name that In passes to ActivateTrigger.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var interactiveCloth = InteractiveClothIn.Value as UnityEngine.InteractiveCloth;
			var valid = interactiveCloth != null;

			if(!valid)
			{
				errorMessage.Value = "InteractiveCloth is NULL";
				ActivateTrigger("Error");
				// Returning here skips the output write, so the output keeps its earlier value.
				return;
			}
			else if(valid)
			{
				pressureOut.Value = interactiveCloth.pressure;
			}
			ActivateTrigger();
		}
	}
}
