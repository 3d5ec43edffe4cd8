/*
 * Makes the light property of an AudioSource available as the lightOut output. In fires Error with
 * a message for a null input and returns; for a valid source it assigns lightOut and then
 * triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// light (Light) property
	/// </summary>
	[VisualLogicBlock( "light", "UnityEngine/AudioSource", ParentName="[Inherited] AudioSource Get")]
	[VisualLogicBlockDescription("Return light (Light) property of AudioSource")]
	[Obsolete]
	public class AudioSourcelightGet : LogicBlock
	{
		public Variable AudioSourceIn;
		[Parameter(VariableType.Output, typeof(Light), Name="light")]
		public Variable lightOut;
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
				// Assigned before the trigger so the next blocks read this run's value.
				lightOut.Value = AudioSource.light;
				ActivateTrigger();
				}
		}
	}
}
