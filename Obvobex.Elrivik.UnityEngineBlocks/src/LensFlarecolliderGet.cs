/*
 * Outputs the collider of a given LensFlare, with a null guard that routes missing input to an
 * error message and the Error trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return collider (Collider) property of LensFlare")]
	[VisualLogicBlock("collider", "UnityEngine/LensFlare", ParentName = "[Inherited] LensFlare Get")]
	[Obsolete]
	public class LensFlarecolliderGet : LogicBlock
	{
		public Variable LensFlareIn;
		[Parameter(VariableType.Out, typeof(Collider), Name = "collider")]
		public Variable colliderOut;
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public override void OnInitializeDefaultData()
		{
			// Both output triggers are registered here; In later fires Error by name on failure
			// and the parameterless trigger on success.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		[EntryTrigger]
		public void In()
		{
			UnityEngine.LensFlare inObject = LensFlareIn.Value as UnityEngine.LensFlare;
			bool inIsNotNull = (inObject != null);
			if (!inIsNotNull) { errorMessage.Value = "LensFlare is NULL"; ActivateTrigger("Error"); return; }
			if (inIsNotNull) { colliderOut.Value = inObject.collider; ActivateTrigger(); return; }
		}
	}
}
