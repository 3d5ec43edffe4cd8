/*
 * Sets the pressure property of an InteractiveCloth from a float input, then forwards the same
 * cloth on an output. If the input holds no cloth, it sets an error message and fires Error.
 */
using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("pressure", "UnityEngine/InteractiveCloth", ParentName = "InteractiveCloth Set")]
	[VisualLogicBlockDescription("Sets pressure (Single) property of InteractiveCloth")]
	public class InteractiveClothpressureSet : LogicBlock
	{
		public Variable InteractiveClothIn;
		public Variable pressureIn;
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
				// On this path neither the cloth nor the output is touched.
				errorMessage.Value = "InteractiveCloth is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if (valid)
			{		
				// Unboxing succeeds only for a boxed float; a double like 0.5 throws
				// InvalidCastException, and null throws NullReferenceException.
				interactiveCloth.pressure = (System.Single)pressureIn.Value;
				InteractiveClothOut.Value = interactiveCloth;
			}
			ActivateTrigger();
		}
	}
}
