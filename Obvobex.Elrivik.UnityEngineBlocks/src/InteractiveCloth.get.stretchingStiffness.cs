/*
 * Publishes the stretchingStiffness float of an InteractiveCloth input on an output variable. When
 * no cloth is supplied, it writes an error message and fires the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("stretchingStiffness", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Get")]
	[VisualLogicBlockDescription("Return stretchingStiffness (Single) property of InteractiveCloth")]
	public class InteractiveClothstretchingStiffnessGet : LogicBlock
	{
		public Variable InteractiveClothIn;
		public Variable stretchingstiffnessOut;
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
			// A null input and an input of any other type both come out of this cast as null.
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
				stretchingstiffnessOut.Value = interactiveCloth.stretchingStiffness;
			}
			// Fires only after the output has been assigned, so the output is current when the
			// flow continues.
			ActivateTrigger();
		}
	}
}
