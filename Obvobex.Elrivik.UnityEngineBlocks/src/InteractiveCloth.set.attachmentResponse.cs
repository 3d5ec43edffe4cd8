/*
 * Writes a float from its input into the attachmentResponse property of an InteractiveCloth, then
 * passes the same cloth out so that blocks can be chained. Without a cloth, it sets an error
 * message and fires the Error trigger instead.
 */
using System;
using System.Linq;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("attachmentResponse", "UnityEngine/InteractiveCloth", ParentName = "InteractiveCloth Set")]
	[VisualLogicBlockDescription("Sets attachmentResponse (Single) property of InteractiveCloth")]
	public class InteractiveClothattachmentResponseSet : LogicBlock
	{
		public Variable InteractiveClothIn;
		public Variable attachmentResponseIn;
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
				// Unboxing needs an exact boxed float: a boxed int such as 3 or a boxed double
				// such as 0.5 throws InvalidCastException, and a null value throws
				// NullReferenceException.
				interactiveCloth.attachmentResponse = (System.Single)attachmentResponseIn.Value;
				InteractiveClothOut.Value = interactiveCloth;
			}
			ActivateTrigger();
		}
	}
}
