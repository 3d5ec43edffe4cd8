/*
 * Reads the attachmentTearFactor float from an InteractiveCloth input into an output variable.
 * When the input does not hold a cloth, it writes an error message and fires the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("attachmentTearFactor", "UnityEngine/InteractiveCloth", ParentName = "InteractiveCloth Get")]
	[VisualLogicBlockDescription("Return attachmentTearFactor (Single) property of InteractiveCloth")]
	public class InteractiveClothattachmentTearFactorGet : LogicBlock
	{
		public Variable InteractiveClothIn;
		public Variable attachmenttearfactorOut;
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
				// Returning here skips both the output write and the parameterless trigger, so on
				// failure the output keeps whatever value it held before.
				return;
			}
			else if(valid)
			{
				attachmenttearfactorOut.Value = interactiveCloth.attachmentTearFactor;
			}
			ActivateTrigger();
		}
	}
}
