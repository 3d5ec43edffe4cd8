/*
 * Copies the collisionResponse float of an InteractiveCloth input to an output variable. An input
 * that is not a cloth instead sets an error message and fires the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("collisionResponse", "UnityEngine/InteractiveCloth", ParentName = "InteractiveCloth Get")]
	[VisualLogicBlockDescription("Return collisionResponse (Single) property of InteractiveCloth")]
	public class InteractiveClothcollisionResponseGet : LogicBlock
	{
		public Variable InteractiveClothIn;
		public Variable collisionresponseOut;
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
			// Both a null input and a value of any other type become null after this cast, and so
			// fail the check below.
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
				collisionresponseOut.Value = interactiveCloth.collisionResponse;
			}
			// This line is reached only after the output has been written, so blocks downstream
			// see the fresh value.
			ActivateTrigger();
		}
	}
}
