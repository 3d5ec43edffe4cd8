/*
 * Assigns a float input to the damping property of an InteractiveCloth and then outputs the same
 * cloth for chaining. Without a cloth, it writes an error message and fires the Error trigger.
 */
using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("damping", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Set")]
	[VisualLogicBlockDescription("Sets damping (Single) property of InteractiveCloth")]
	public class InteractiveClothdampingSet : LogicBlock
	{
		public Variable InteractiveClothIn;
		public Variable dampingIn;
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
				// The value must be a boxed float: a boxed int such as 5 or a boxed double throws
				// InvalidCastException, and null throws NullReferenceException.
				interactiveCloth.damping = (System.Single)dampingIn.Value;
				InteractiveClothOut.Value = interactiveCloth;
			}
			ActivateTrigger();
		}
	}
}
