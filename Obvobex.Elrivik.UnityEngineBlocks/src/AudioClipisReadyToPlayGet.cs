/*
 * Reads whether an AudioClip's audio data is loaded and playable into isreadytoplayOut. A null,
 * non-AudioClip or destroyed input goes to errorMessage and the Error trigger. Otherwise the
 * boolean is stored and the plain trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return isReadyToPlay (Boolean) property of AudioClip"), VisualLogicBlock( "isReadyToPlay", "UnityEngine/AudioClip", ParentName = "AudioClip Get" )]
	public class AudioClipisReadyToPlayGet : LogicBlock
	{
		public Variable AudioClipIn;
		public Variable isreadytoplayOut;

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
				// The value is sampled only when In runs. If the clip finishes loading later,
				// isreadytoplayOut keeps the old value until the block is entered again.
				isreadytoplayOut.Value = audioClip.isReadyToPlay;
				ActivateTrigger();
				return;
			}
		}
	}
}
