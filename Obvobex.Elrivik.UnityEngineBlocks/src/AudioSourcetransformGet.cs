/*
 * Reads the transform property of an AudioSource input into transformOut for a logic graph. In
 * fires Error with a message when the input is null and returns early; otherwise it assigns
 * transformOut and fires a trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// transform (Transform) property
	/// </summary>
	[VisualLogicBlock( "transform", "UnityEngine/AudioSource", ParentName="[Inherited] AudioSource Get")]
	[VisualLogicBlockDescription("Return transform (Transform) property of AudioSource")]
	[Obsolete]
	public class AudioSourcetransformGet : LogicBlock
	{
		public Variable AudioSourceIn;
		[Parameter(VariableType.Output, typeof(Transform), Name="transform")]
		public Variable transformOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// Unity treats a destroyed AudioSource as null in the comparison that follows, so it
			// fails too.
			AudioSource AudioSource = AudioSourceIn.Value as AudioSource;
			bool validation = AudioSource != null;
			if (!validation)
				{
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
				}
			if (validation)
				{
				transformOut.Value = AudioSource.transform;
				ActivateTrigger();
				}
		}
	}
}
