/*
 * Copies the audio value of an incoming LensFlare into the audio output variable; a missing or
 * wrong-typed input instead sets the error message and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return audio (AudioSource) property of LensFlare")]
	[VisualLogicBlock("audio", "UnityEngine/LensFlare", ParentName = "[Inherited] LensFlare Get")]
	[Obsolete]
	public class LensFlareaudioGet : LogicBlock
	{
		public Variable LensFlareIn;
		[Parameter(VariableType.Out, typeof(AudioSource), Name = "audio")]
		public Variable audioOut;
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
			// The != here is UnityEngine.Object's overloaded operator, so a destroyed LensFlare
			// also counts as null and reports "LensFlare is NULL".
			bool inIsNotNull = (inObject != null);
			if (!inIsNotNull) { errorMessage.Value = "LensFlare is NULL"; ActivateTrigger("Error"); return; }
			if (inIsNotNull) { audioOut.Value = inObject.audio; ActivateTrigger(); return; }
		}
	}
}
