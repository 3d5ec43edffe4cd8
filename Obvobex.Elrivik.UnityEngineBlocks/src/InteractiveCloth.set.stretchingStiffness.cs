/*
 * Writes a float input into the stretchingStiffness property of an InteractiveCloth and outputs
 * the same cloth so that blocks can be chained. When no cloth arrives, it sets an error message
 * and fires the Error trigger.
 */
using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("stretchingStiffness", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Set")]
	[VisualLogicBlockDescription("Sets stretchingStiffness (Single) property of InteractiveCloth")]
	public class InteractiveClothstretchingStiffnessSet : LogicBlock
	{
		public Variable InteractiveClothIn;
		public Variable stretchingStiffnessIn;
		public Variable InteractiveClothOut;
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

			if (!valid)
			{
				errorMessage.Value = "InteractiveCloth is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (valid)
			{		
				// Only a boxed float unboxes; an int such as 1 or a double such as 1.0 throws
				// InvalidCastException, and null throws NullReferenceException.
				interactiveCloth.stretchingStiffness = (System.Single)stretchingStiffnessIn.Value;
				// This output is set only after the write succeeds, so a failed cast leaves it
				// unchanged.
				InteractiveClothOut.Value = interactiveCloth;
			}
			ActivateTrigger();
		}
	}
}
