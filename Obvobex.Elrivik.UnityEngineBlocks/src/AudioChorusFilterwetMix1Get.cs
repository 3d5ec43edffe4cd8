/*
 * Reads wetMix1 from the AudioChorusFilter in AudioChorusFilterIn and puts it in wetmix1Out before
 * continuing; when no filter is found, errorMessage is set and Error fires.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("wetMix1", "UnityEngine/AudioChorusFilter", ParentName="AudioChorusFilter Get")]
	[VisualLogicBlockDescription("Return wetMix1 (Single) property of AudioChorusFilter")]
	public class AudioChorusFilterwetMix1Get : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Variable AudioChorusFilterIn;
		public Variable wetmix1Out;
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

			// Exactly one of the two branches runs.
			if(varAudioChorusFilter!=null)
			{
				// wetmix1Out receives the value boxed as a float; on the Error path this method
				// leaves it holding whatever it held before.
				wetmix1Out.Value = varAudioChorusFilter.wetMix1;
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
