/*
 * Reads the damping float from an InteractiveCloth input and writes it to an output variable. When
 * no cloth arrives, it records an error message and fires the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("damping", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Get")]
	[VisualLogicBlockDescription("Return damping (Single) property of InteractiveCloth")]
	public class InteractiveClothdampingGet : LogicBlock
	{
		public Variable InteractiveClothIn;
		public Variable dampingOut;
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
			// Unity's overloaded comparison counts a destroyed cloth as null here too, so a
			// destroyed cloth is routed to the error path.
			var valid = interactiveCloth != null;

			if(!valid)
			{
				errorMessage.Value = "InteractiveCloth is NULL";
				ActivateTrigger("Error");
				// The early return leaves the output unwritten, so the output still holds its
				// previous value.
				return;
			}
			else if(valid)
			{
				dampingOut.Value = interactiveCloth.damping;
			}
			ActivateTrigger();
		}
	}
}
