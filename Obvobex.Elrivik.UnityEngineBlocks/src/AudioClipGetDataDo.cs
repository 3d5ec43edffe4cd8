/*
 * Reads sample data out of an AudioClip into a float array that the caller supplies. In checks the
 * clip input first, then has Unity fill the array from offsetSamples onward. It passes the array,
 * the offset and the clip on to the outputs.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("AudioClip.GetData()\r\n\r\nInput parameters:\r\n - AudioClip Instance (AudioClip)\r\n - data (Single[])\r\n - offsetSamples (Int32)\r\n\r\nOutput parameters:\r\n - data (Single[])\r\n - offsetSamples (Int32)\r\n"), VisualLogicBlock( "GetData", "UnityEngine/AudioClip", ParentName = "AudioClip Do" )]
	public class AudioClipGetDataDo : LogicBlock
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
			// `as` yields null for a value of another type, and Unity's equality operator also
			// treats a destroyed clip as null, so all three cases take this branch.
			if ( instance == null) {
				errorMessage.Value = "AudioClip Instance is NULL" ;
				ActivateTrigger("Error");
				return;
			}
			// GetData writes into the given array instead of returning a new one, so dataIn must
			// already be allocated. Its length counts interleaved values: 1024 floats on a stereo
			// clip hold 512 sample frames.
			instance.GetData((System.Single[])dataIn.Value, (System.Int32)offsetSamplesIn.Value);
			// dataOut receives the same array reference, now holding the read samples.
			dataOut.Value = dataIn.Value;
			offsetSamplesOut.Value = offsetSamplesIn.Value;
			result.Value = instance;
			ActivateTrigger();
		}
	}
}
