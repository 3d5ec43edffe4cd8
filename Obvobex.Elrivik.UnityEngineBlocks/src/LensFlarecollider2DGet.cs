/*
 * Fetches collider2D from a LensFlare input into an output variable; each entry runs one null
 * check and then fires exactly one trigger, Error on failure or the parameterless trigger on
 * success.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("collider2D", "UnityEngine/LensFlare", ParentName = "[Inherited] LensFlare Get")]
	[VisualLogicBlockDescription("Return collider2D (Collider2D) property of LensFlare")]
	public class LensFlarecollider2DGet : LogicBlock
	{
		public Variable LensFlareIn;
		[Parameter(VariableType.Out, typeof(Collider2D), Name = "collider2D")]
		public Variable collider2dOut;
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
			UnityEngine.LensFlare inObject = LensFlareIn.Value as UnityEngine.LensFlare;
			bool inIsNotNull = (inObject != null);
			// On failure the collider2D output is not written here, so downstream blocks should
			// follow the Error trigger rather than read it.
			if (!inIsNotNull) { errorMessage.Value = "LensFlare is NULL"; ActivateTrigger("Error"); return; }
			if (inIsNotNull) { collider2dOut.Value = inObject.collider2D; ActivateTrigger(); return; }
		}
	}
}
