/*
 * Writes a float input into the collisionResponse property of an InteractiveCloth and forwards the
 * same cloth on an output. If no cloth is supplied, it sets an error message and activates the
 * Error trigger.
 */
using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("collisionResponse", "UnityEngine/InteractiveCloth", ParentName = "InteractiveCloth Set")]
	[VisualLogicBlockDescription("Sets collisionResponse (Single) property of InteractiveCloth")]
	public class InteractiveClothcollisionResponseSet : LogicBlock
	{
		public Variable InteractiveClothIn;
		public Variable collisionResponseIn;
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
				// This unboxing throws InvalidCastException unless the value is a boxed float, so
				// an int such as 1 fails.
				interactiveCloth.collisionResponse = (System.Single)collisionResponseIn.Value;
				// This output is reached only after the assignment has succeeded, so a throwing
				// cast leaves it untouched.
				InteractiveClothOut.Value = interactiveCloth;
			}
			ActivateTrigger();
		}
	}
}
