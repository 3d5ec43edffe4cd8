/*
 * Reads the animation value from a LensFlare input and writes it to an output variable, or writes
 * an error message and fires the Error trigger when no LensFlare is present.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("animation", "UnityEngine/LensFlare", ParentName = "[Inherited] LensFlare Get")]
	[VisualLogicBlockDescription("Return animation (Animation) property of LensFlare")]
	[Obsolete]
	public class LensFlareanimationGet : LogicBlock
	{
		public Variable LensFlareIn;
		[Parameter(VariableType.Out, typeof(Animation), Name = "animation")]
		public Variable animationOut;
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
			// The as cast yields null both for a missing value and for any object that is not a
			// LensFlare, so both cases take the error path below.
			UnityEngine.LensFlare inObject = LensFlareIn.Value as UnityEngine.LensFlare;
			bool inIsNotNull = (inObject != null);
			if (!inIsNotNull) { errorMessage.Value = "LensFlare is NULL"; ActivateTrigger("Error"); return; }
			if (inIsNotNull) { animationOut.Value = inObject.animation; ActivateTrigger(); return; }
		}
	}
}
