/*
 * Assigns a float input to the tearFactor property of an InteractiveCloth and passes the same
 * cloth on through an output. An input that is not a cloth instead sets an error message and fires
 * the Error trigger.
 */
using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("tearFactor", "UnityEngine/InteractiveCloth", ParentName = "InteractiveCloth Set")]
	[VisualLogicBlockDescription("Sets tearFactor (Single) property of InteractiveCloth")]
	public class InteractiveClothtearFactorSet : LogicBlock
	{
		public Variable InteractiveClothIn;
		public Variable tearFactorIn;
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
				// Returning here skips the property write, so the cloth is left as it was.
				ActivateTrigger("Error");
				return;
			}
			else if (valid)
			{		
				// The value must be a boxed float; a boxed int such as 2 throws
				// InvalidCastException, and null throws NullReferenceException.
				interactiveCloth.tearFactor = (System.Single)tearFactorIn.Value;
				InteractiveClothOut.Value = interactiveCloth;
			}
			ActivateTrigger();
		}
	}
}
