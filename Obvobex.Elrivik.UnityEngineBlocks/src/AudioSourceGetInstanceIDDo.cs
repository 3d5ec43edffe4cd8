/*
 * Returns the Unity instance ID of the AudioSource in AudioSourceIn through result as a boxed
 * Int32. A null or non-AudioSource input sets errorMessage to "AudioSource Instance is NULL" and
 * fires Error. Otherwise result is set before the no-argument trigger fires, so downstream blocks
 * read the fresh ID.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetInstanceID", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Do")]
	[VisualLogicBlockDescription("AudioSource.GetInstanceID()\r\n\r\nInput parameters:\r\n - AudioSource Instance (AudioSource)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n")]
	[Obsolete]
	public class AudioSourceGetInstanceIDDo : LogicBlock
	{
		public Variable AudioSourceIn;
		
		[Parameter(VariableType.Out, typeof(Int32), Name = "result")]
		public Variable result;	
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
	
		[EntryTrigger]
		public void In ()
		{
			AudioSource audioSource = AudioSourceIn.Value as AudioSource;
			if (audioSource == null)
			{
				errorMessage.Value = "AudioSource Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// The ID is unique per object while the game runs but can differ between runs.
			result.Value = audioSource.GetInstanceID();
			
			ActivateTrigger();
		}
	}
}
