/*
 * Writes the tag input onto an incoming LensFlare and forwards that same object through
 * LensFlareOut, so later blocks can keep working on it; a missing LensFlare instead takes the
 * error path.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("tag", "UnityEngine/LensFlare", ParentName = "[Inherited] LensFlare Set")]
	[VisualLogicBlockDescription("Sets tag (String) property of LensFlare")]
	[Obsolete]
	public class LensFlaretagSet : LogicBlock
	{
		public Variable LensFlareIn;
		[Parameter(VariableType.Value, typeof(String), Name = "tag")]
		public Variable tagIn;
		public Variable LensFlareOut;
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
			if (!inIsNotNull) { errorMessage.Value = "LensFlare is NULL"; ActivateTrigger("Error"); return; }
			// The String cast throws for a non-string tagIn value; the tag is assigned first, and
			// LensFlareOut is set only after that assignment succeeds.
			if (inIsNotNull) { inObject.tag = (String)tagIn.Value; LensFlareOut.Value = inObject; ActivateTrigger(); return; }
		}
	}
}
