/*
 * Reads an AudioClip's sample count into samplesOut. If the input is null, not an AudioClip, or
 * destroyed, a message goes to errorMessage and the Error trigger fires. Otherwise the count is
 * stored and the plain trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock( "samples", "UnityEngine/AudioClip", ParentName = "AudioClip Get" )]
	[VisualLogicBlockDescription("Return samples (Int32) property of AudioClip")]
	public class AudioClipsamplesGet : LogicBlock
	{
		public Variable AudioClipIn;
		public Variable samplesOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var audioClip = AudioClipIn.Value as AudioClip;
			var isNotNull = audioClip != null;
			if ( !isNotNull ) {
				errorMessage.Value = "AudioClip is NULL" ;
				ActivateTrigger("Error");
				return;
			}
			if ( isNotNull ) {
				// The count is per channel: a one-second stereo clip at 44100 Hz reports 44100,
				// not 88200.
				samplesOut.Value = audioClip.samples;
				ActivateTrigger();
				return;
			}
		}
	}
}
