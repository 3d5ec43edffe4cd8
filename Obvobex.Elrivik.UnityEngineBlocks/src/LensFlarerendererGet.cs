/*
 * Copies the renderer of an incoming LensFlare to the output variable, or sets the error message
 * and fires Error when the input does not resolve to a live LensFlare.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("renderer", "UnityEngine/LensFlare", ParentName = "[Inherited] LensFlare Get")]
	[VisualLogicBlockDescription("Return renderer (Renderer) property of LensFlare")]
	[Obsolete]
	public class LensFlarerendererGet : LogicBlock
	{
		public Variable LensFlareIn;
		[Parameter(VariableType.Out, typeof(Renderer), Name = "renderer")]
		public Variable rendererOut;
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
			// The output is written before the parameterless trigger fires, so blocks wired after
			// it read the current renderer.
			if (inIsNotNull) { rendererOut.Value = inObject.renderer; ActivateTrigger(); return; }
		}
	}
}
