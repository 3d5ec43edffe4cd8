/*
 * Sets the bendingStiffness property of an InteractiveCloth from a float input, then outputs the
 * same cloth for chaining. An input that is not a cloth sets an error message and fires the Error
 * trigger.
 */
using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("bendingStiffness", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Set")]
	[VisualLogicBlockDescription("Sets bendingStiffness (Single) property of InteractiveCloth")]
	public class InteractiveClothbendingStiffnessSet : LogicBlock
	{
		public Variable InteractiveClothIn;
		public Variable bendingStiffnessIn;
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
			// A null input and a value of any other type both become null after this cast and take
			// the error branch.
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
				// Only a boxed float unboxes here; a boxed double such as 1.0 throws
				// InvalidCastException, and null throws NullReferenceException.
				interactiveCloth.bendingStiffness = (System.Single)bendingStiffnessIn.Value;
				InteractiveClothOut.Value = interactiveCloth;
			}
			ActivateTrigger();
		}
	}
}
