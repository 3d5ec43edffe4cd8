using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Getter block for collisionResponse: reads the float from the cloth on its input into
	/// collisionresponseOut, taking the Error exit when the input holds no InteractiveCloth.
	/// </summary>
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

			// A null input and a value of another type both end up null here and both take the
			// Error exit.
			var _assignedVar = InteractiveClothIn.Value as UnityEngine.InteractiveCloth;
			var valid = _assignedVar != null;

			if(!valid)
			{
				errorMessage.Value = "InteractiveCloth is NULL";
				ActivateTrigger("Error");
				return;
			}
			else if(valid)
			{
				collisionresponseOut.Value = _assignedVar.collisionResponse;
			}
			// Fires the default "Exit" trigger; reached only after the value has been written to
			// the output.
			ActivateTrigger();
		}
	}
}
