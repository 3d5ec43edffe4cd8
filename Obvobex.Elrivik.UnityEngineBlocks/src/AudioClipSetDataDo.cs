/*
 * Writes float sample data into an AudioClip starting at a given sample offset. In rejects a
 * missing, non-AudioClip or destroyed clip through the Error trigger. Otherwise it copies the
 * array into the clip and echoes the array, the offset and the clip to the outputs.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("AudioClip.SetData()\r\n\r\nInput parameters:\r\n - AudioClip Instance (AudioClip)\r\n - data (Single[])\r\n - offsetSamples (Int32)\r\n\r\nOutput parameters:\r\n - data (Single[])\r\n - offsetSamples (Int32)\r\n"), VisualLogicBlock( "SetData", "UnityEngine/AudioClip", ParentName = "AudioClip Do" )]
	public class AudioClipSetDataDo : LogicBlock
	{
		public Variable AudioClipIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		public Variable dataIn;
		public Variable dataOut;
		public Variable offsetSamplesIn;
		public Variable offsetSamplesOut;
		public Variable result;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var instance = AudioClipIn.Value as AudioClip;
			if ( instance == null) {
				errorMessage.Value = "AudioClip Instance is NULL" ;
				ActivateTrigger("Error");
				return;
			}
			// The array is only read here. Example: offsetSamples 22050 on a 44100 Hz clip starts
			// writing half a second into the clip. A null offset input throws on unboxing before
			// anything is written.
			instance.SetData((System.Single[])dataIn.Value, (System.Int32)offsetSamplesIn.Value);
			dataOut.Value = dataIn.Value;
			offsetSamplesOut.Value = offsetSamplesIn.Value;
			// result holds the same clip object that was just modified, not a copy.
			result.Value = instance;
			ActivateTrigger();
		}
	}
}
