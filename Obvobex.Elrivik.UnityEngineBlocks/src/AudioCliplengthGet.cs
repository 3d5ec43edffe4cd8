/*
 * Reads an AudioClip's duration into lengthOut. A null, wrongly typed or destroyed input writes a
 * message to errorMessage and fires Error. Otherwise the length is stored and the plain trigger
 * fires.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return length (Single) property of AudioClip"), VisualLogicBlock( "length", "UnityEngine/AudioClip", ParentName = "AudioClip Get" )]
	public class AudioCliplengthGet : LogicBlock
	{
		public Variable AudioClipIn;
		public Variable lengthOut;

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
				// The duration is in seconds as a float: 88200 samples at 44100 Hz gives 2.0.
				lengthOut.Value = audioClip.length;
				ActivateTrigger();
				return;
			}
		}
	}
}
