/*
 * Publishes the bendingStiffness float of an InteractiveCloth input on an output variable. If the
 * input holds no cloth, it sets an error message and activates the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("bendingStiffness", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Get")]
	[VisualLogicBlockDescription("Return bendingStiffness (Single) property of InteractiveCloth")]
	public class InteractiveClothbendingStiffnessGet : LogicBlock
	{
		public Variable InteractiveClothIn;
		public Variable bendingstiffnessOut;
		[Parameter(VariableType.String, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		/// <summary>
		/// The name "Error" registered here must match the string passed to ActivateTrigger below,
		/// because that trigger is fired by name.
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
			// Unity's overloaded != operator also treats a destroyed cloth as null at this check.
			var valid = interactiveCloth != null;

			if(!valid)
			{
				errorMessage.Value = "InteractiveCloth is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(valid)
			{
				bendingstiffnessOut.Value = interactiveCloth.bendingStiffness;
			}
			ActivateTrigger();
		}
	}
}
