/*
 * Copies the animation property of an AudioSource input into an output variable for a logic graph.
 * In fires Error with a message when the input isn't a live AudioSource; otherwise it writes the
 * output, then fires a trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// animation (Animation) property
	/// </summary>
	[VisualLogicBlock( "animation", "UnityEngine/AudioSource", ParentName="[Inherited] AudioSource Get")]
	[VisualLogicBlockDescription("Return animation (Animation) property of AudioSource")]
	[Obsolete]
	public class AudioSourceanimationGet : LogicBlock
	{
		public Variable AudioSourceIn;
		[Parameter(VariableType.Output, typeof(Animation), Name="animation")]
		public Variable animationOut;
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
			// The as cast gives null for an empty input or a value of another type, and Unity's
			// null comparison also treats a destroyed component as null.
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
				animationOut.Value = AudioSource.animation;
				ActivateTrigger();
				}
		}
	}
}
