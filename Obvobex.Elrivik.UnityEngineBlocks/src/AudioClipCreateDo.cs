/*
 * Wraps the six-argument AudioClip.Create overload as a logic block. In unboxes the six input
 * variables and stores the new clip in result. It then copies each input to its matching output,
 * so later blocks can read the arguments used, and calls the plain trigger followed by the custom
 * triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("AudioClip.Create()\r\n\r\nInput parameters:\r\n - name (String)\r\n - lengthSamples (Int32)\r\n - channels (Int32)\r\n - frequency (Int32)\r\n - _3D (Boolean)\r\n - stream (Boolean)\r\n\r\nOutput parameters:\r\n - name (String)\r\n - lengthSamples (Int32)\r\n - channels (Int32)\r\n - frequency (Int32)\r\n - _3D (Boolean)\r\n - stream (Boolean)\r\n - result (AudioClip)\r\n"), VisualLogicBlock( "Create", "UnityEngine/AudioClip", ParentName = "AudioClip Do" )]
	public class AudioClipCreateDo : LogicBlock
	{
		[Parameter(VariableType.Input, typeof(string), Name = "name")]
		public Variable nameIn;

		[Parameter(VariableType.Output, typeof(string), Name = "name")]
		public Variable nameOut;
		public Variable lengthSamplesIn;
		public Variable lengthSamplesOut;
		public Variable channelsIn;
		public Variable channelsOut;
		public Variable frequencyIn;
		public Variable frequencyOut;
		public Variable _3DIn;
		public Variable _3DOut;
		public Variable streamIn;
		public Variable streamOut;
		public Variable result;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The casts unbox strictly: a null Int32 or Boolean input throws
			// NullReferenceException, and a wrongly boxed number throws InvalidCastException. Only
			// Exit is registered here. Example: 44100 samples, 2 channels and 44100 Hz give a
			// one-second stereo clip.
			result.Value = AudioClip.Create((System.String)nameIn.Value, (System.Int32)lengthSamplesIn.Value, (System.Int32)channelsIn.Value, (System.Int32)frequencyIn.Value, (System.Boolean)_3DIn.Value, (System.Boolean)streamIn.Value);
			nameOut.Value = nameIn.Value;
			lengthSamplesOut.Value = lengthSamplesIn.Value;
			channelsOut.Value = channelsIn.Value;
			frequencyOut.Value = frequencyIn.Value;
			_3DOut.Value = _3DIn.Value;
			streamOut.Value = streamIn.Value;
			// Every output is written before either trigger call, so anything reached from them
			// sees this run's values.
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		public override bool GetUseCustomTriggers() { return true; }
	}
}
