/*
 * Reads the thickness float of an InteractiveCloth input and publishes it on an output variable. A
 * missing cloth instead sets an error message and fires the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("thickness", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Get")]
	[VisualLogicBlockDescription("Return thickness (Single) property of InteractiveCloth")]
	public class InteractiveCloththicknessGet : LogicBlock
	{
		public Variable InteractiveClothIn;
		public Variable thicknessOut;
		[Parameter(VariableType.String, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// The Error name registered here must match the name fired from In.
		/// </summary>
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
				return;
			}
			else if(valid)
			{
				// The value is read once per call to In, so later changes on the cloth need
				// another trigger to show up here.
				thicknessOut.Value = interactiveCloth.thickness;
			}
			ActivateTrigger();
		}
	}
}
