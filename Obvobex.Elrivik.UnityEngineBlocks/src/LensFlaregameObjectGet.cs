/*
 * Retrieves the gameObject of a LensFlare input and writes it to the output, or reports "LensFlare
 * is NULL" through the error variable and the Error trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("gameObject", "UnityEngine/LensFlare", ParentName = "[Inherited] LensFlare Get")]
	[VisualLogicBlockDescription("Return gameObject (GameObject) property of LensFlare")]
	[Obsolete]
	public class LensFlaregameObjectGet : LogicBlock
	{
		public Variable LensFlareIn;
		[Parameter(VariableType.Out, typeof(GameObject), Name = "gameObject")]
		public Variable gameobjectOut;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			// Example: if the input holds a Light instead of a LensFlare, the as cast returns null
			// and the block reports the same null error.
			UnityEngine.LensFlare inObject = LensFlareIn.Value as UnityEngine.LensFlare;
			bool inIsNotNull = (inObject != null);
			if (!inIsNotNull) { errorMessage.Value = "LensFlare is NULL"; ActivateTrigger("Error"); return; }
			if (inIsNotNull) { gameobjectOut.Value = inObject.gameObject; ActivateTrigger(); return; }
		}
	}
}
