/*
 * Writes wetMix2In into wetMix2 on the AudioChorusFilter from AudioChorusFilterIn and chains the
 * same filter through AudioChorusFilterOut; a missing filter leads to errorMessage and Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("wetMix2", "UnityEngine/AudioChorusFilter", ParentName="AudioChorusFilter Set")]
	[VisualLogicBlockDescription("Sets wetMix2 (Single) property of AudioChorusFilter")]
	public class AudioChorusFilterwetMix2Set : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Variable AudioChorusFilterIn;
		public Variable wetMix2In;
		public Variable AudioChorusFilterOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var varAudioChorusFilter = AudioChorusFilterIn.Value as UnityEngine.AudioChorusFilter;

			if(varAudioChorusFilter!=null)
			{
				// wetMix2In must box a float; passing a double or an int throws
				// InvalidCastException and no trigger fires.
				varAudioChorusFilter.wetMix2 =  (float)this.wetMix2In.Value;
				// Downstream blocks receive the very component just changed.
				AudioChorusFilterOut.Value = varAudioChorusFilter;
			    ActivateTrigger();
			    return;
			}

			if(!(varAudioChorusFilter!=null))
			{
				errorMessage.Value = "AudioChorusFilter is NULL";
				ActivateTrigger("Error");
			    return;
			}
		}
	}
}
