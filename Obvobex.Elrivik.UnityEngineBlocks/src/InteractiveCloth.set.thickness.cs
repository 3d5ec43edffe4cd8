/*
 * Sets the thickness property of an InteractiveCloth from a float input, then outputs the same
 * cloth for chaining. If no cloth is supplied, it writes an error message and fires the Error
 * trigger.
 */
using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("thickness", "UnityEngine/InteractiveCloth", ParentName = "[Inherited] InteractiveCloth Set")]
	[VisualLogicBlockDescription("Sets thickness (Single) property of InteractiveCloth")]
	public class InteractiveCloththicknessSet : LogicBlock
	{
		public Variable InteractiveClothIn;
		public Variable thicknessIn;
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
			// A null input or a value of another type becomes null after this cast and fails the
			// check below.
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
				// Only a boxed float unboxes here; a boxed double such as 0.1 throws
				// InvalidCastException, and null throws NullReferenceException.
				interactiveCloth.thickness = (System.Single)thicknessIn.Value;
				InteractiveClothOut.Value = interactiveCloth;
			}
			ActivateTrigger();
		}
	}
}
