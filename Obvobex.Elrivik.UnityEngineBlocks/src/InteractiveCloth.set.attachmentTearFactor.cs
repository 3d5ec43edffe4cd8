/*
 * Assigns a float input to the attachmentTearFactor property of an InteractiveCloth and hands the
 * same cloth on through an output. If no cloth is supplied, it sets an error message and fires the
 * Error trigger.
 */
using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("attachmentTearFactor", "UnityEngine/InteractiveCloth", ParentName = "InteractiveCloth Set")]
	[VisualLogicBlockDescription("Sets attachmentTearFactor (Single) property of InteractiveCloth")]
	public class InteractiveClothattachmentTearFactorSet : LogicBlock
	{
		public Variable InteractiveClothIn;
		public Variable attachmentTearFactorIn;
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
				// This unboxing accepts only a boxed float; an int like 2 or a double throws
				// InvalidCastException.
				interactiveCloth.attachmentTearFactor = (System.Single)attachmentTearFactorIn.Value;
				// This output is assigned only after the property write succeeds, so a failed cast
				// leaves the output unchanged.
				InteractiveClothOut.Value = interactiveCloth;
			}
			ActivateTrigger();
		}
	}
}
