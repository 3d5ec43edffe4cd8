/*
 * Reads the attachmentResponse float from an InteractiveCloth input and publishes it on an output
 * variable. When no cloth is supplied, it sets an error message and fires the Error trigger
 * instead.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("attachmentResponse", "UnityEngine/InteractiveCloth", ParentName = "InteractiveCloth Get")]
	[VisualLogicBlockDescription("Return attachmentResponse (Single) property of InteractiveCloth")]
	public class InteractiveClothattachmentResponseGet : LogicBlock
	{
		public Variable InteractiveClothIn;
		public Variable attachmentresponseOut;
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
			// The as-cast yields null both for an empty input and for any value that is not an
			// InteractiveCloth, so both cases take the error path.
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
				attachmentresponseOut.Value = interactiveCloth.attachmentResponse;
			}
			ActivateTrigger();
		}
	}
}
