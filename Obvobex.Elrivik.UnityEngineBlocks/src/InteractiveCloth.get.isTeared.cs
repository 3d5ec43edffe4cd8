/*
 * Outputs the isTeared Boolean of an InteractiveCloth input. If the input holds no cloth, it sets
 * an error message and fires the Error trigger instead.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("isTeared", "UnityEngine/InteractiveCloth", ParentName = "InteractiveCloth Get")]
	[VisualLogicBlockDescription("Return isTeared (Boolean) property of InteractiveCloth")]
	public class InteractiveClothisTearedGet : LogicBlock
	{
		public Variable InteractiveClothIn;
		public Variable istearedOut;
		[Parameter(VariableType.String, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// The as-cast turns a missing input or a value of another type into null, and the null
			// check treats both the same way.
			var interactiveCloth = InteractiveClothIn.Value as UnityEngine.InteractiveCloth;
			var valid = interactiveCloth != null;

			if(!valid)
			{
				errorMessage.Value = "InteractiveCloth is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(valid)
			{
				// The value is taken once per call to In; this block never refreshes it
				// afterwards.
				istearedOut.Value = interactiveCloth.isTeared;
			}
			ActivateTrigger();
		}
	}
}
