/*
 * Reads constantForce off an incoming LensFlare and publishes it on an output variable, falling
 * back to an error message plus the Error trigger whenever the input does not resolve to a
 * LensFlare.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of LensFlare")]
	[VisualLogicBlock("constantForce", "UnityEngine/LensFlare", ParentName = "[Inherited] LensFlare Get")]
	[Obsolete]
	public class LensFlareconstantForceGet : LogicBlock
	{
		public Variable LensFlareIn;
		[Parameter(VariableType.Out, typeof(ConstantForce), Name = "constantForce")]
		public Variable constantforceOut;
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
			// Reached only when the cast succeeded; the property is read and the output written
			// before the trigger fires, so the next block sees the new value.
			if (inIsNotNull) { constantforceOut.Value = inObject.constantForce; ActivateTrigger(); return; }
		}
	}
}
