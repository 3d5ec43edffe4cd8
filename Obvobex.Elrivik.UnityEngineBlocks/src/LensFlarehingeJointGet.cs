/*
 * Outputs hingeJoint for the given LensFlare, sending a missing or non-LensFlare input to the
 * error message and the Error trigger instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[Obsolete]
	[VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of LensFlare")]
	[VisualLogicBlock("hingeJoint", "UnityEngine/LensFlare", ParentName = "[Inherited] LensFlare Get")]
	public class LensFlarehingeJointGet : LogicBlock
	{
		/// <summary>
		/// Input slot without a Parameter attribute; In reads its Value and casts it to LensFlare
		/// on every entry.
		/// </summary>
		public Variable LensFlareIn;
		[Parameter(VariableType.Out, typeof(HingeJoint), Name = "hingeJoint")]
		public Variable hingejointOut;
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
			// The output receives whatever the property returns, so a null result still takes the
			// success path.
			if (inIsNotNull) { hingejointOut.Value = inObject.hingeJoint; ActivateTrigger(); return; }
		}
	}
}
