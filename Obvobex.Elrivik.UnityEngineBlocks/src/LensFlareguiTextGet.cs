/*
 * Exposes the guiText value of a LensFlare as an output variable, guarding against a null or
 * wrong-typed input with an error message and the Error trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockDescription("Return guiText (GUIText) property of LensFlare")]
	[VisualLogicBlock("guiText", "UnityEngine/LensFlare", ParentName = "[Inherited] LensFlare Get")]
	public class LensFlareguiTextGet : LogicBlock
	{
		public Variable LensFlareIn;
		[Parameter(VariableType.Out, typeof(GUIText), Name = "guiText")]
		public Variable guitextOut;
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
			// The error message is set before Error fires so handlers on that trigger can read it;
			// the success path does not clear an earlier message.
			if (!inIsNotNull) { errorMessage.Value = "LensFlare is NULL"; ActivateTrigger("Error"); return; }
			if (inIsNotNull) { guitextOut.Value = inObject.guiText; ActivateTrigger(); return; }
		}
	}
}
