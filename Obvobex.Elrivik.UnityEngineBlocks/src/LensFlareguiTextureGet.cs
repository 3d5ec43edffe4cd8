/*
 * Copies guiTexture from an incoming LensFlare to the output variable; invalid input produces an
 * error message and fires Error instead of the parameterless success trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of LensFlare")]
	[VisualLogicBlock("guiTexture", "UnityEngine/LensFlare", ParentName = "[Inherited] LensFlare Get")]
	public class LensFlareguiTextureGet : LogicBlock
	{
		public Variable LensFlareIn;
		[Parameter(VariableType.Out, typeof(GUITexture), Name = "guiTexture")]
		public Variable guitextureOut;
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
			// This check always holds when reached, since the null case has already returned, so
			// only one of the two branches runs per call.
			if (inIsNotNull) { guitextureOut.Value = inObject.guiTexture; ActivateTrigger(); return; }
		}
	}
}
