/*
 * Assigns the name input to an incoming LensFlare and hands that same LensFlare on through
 * LensFlareOut; a null or non-LensFlare input sets the error message and fires Error instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("name", "UnityEngine/LensFlare", ParentName = "[Inherited] LensFlare Set")]
	[VisualLogicBlockDescription("Sets name (String) property of LensFlare")]
	[Obsolete]
	public class LensFlarenameSet : LogicBlock
	{
		public Variable LensFlareIn;
		[Parameter(VariableType.Value, typeof(String), Name = "name")]
		public Variable nameIn;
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
			// The cast to String throws if nameIn holds a non-string value; the name is written
			// before LensFlareOut is set, so the passed-on object already carries it.
			if (inIsNotNull) { inObject.name = (String)nameIn.Value; LensFlareOut.Value = inObject; ActivateTrigger(); return; }
		}
	}
}
