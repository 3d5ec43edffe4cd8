/*
 * Copies the tearFactor float from an InteractiveCloth input to an output variable. If the input
 * is not a cloth, it sets an error message and fires the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("tearFactor", "UnityEngine/InteractiveCloth", ParentName = "InteractiveCloth Get")]
	[VisualLogicBlockDescription("Return tearFactor (Single) property of InteractiveCloth")]
	public class InteractiveClothtearFactorGet : LogicBlock
	{
		public Variable InteractiveClothIn;
		public Variable tearfactorOut;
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
			var interactiveCloth = InteractiveClothIn.Value as UnityEngine.InteractiveCloth;
			var valid = interactiveCloth != null;

			if(!valid)
			{
				errorMessage.Value = "InteractiveCloth is NULL";
				ActivateTrigger("Error");
				// The output stays unwritten on this path and keeps its prior value.
				return;
			}
			else if(valid)
			{
				tearfactorOut.Value = interactiveCloth.tearFactor;
			}
			ActivateTrigger();
		}
	}
}
