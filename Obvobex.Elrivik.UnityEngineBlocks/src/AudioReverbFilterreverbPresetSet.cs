/*
 * Assigns the AudioReverbPreset from reverbPresetIn to the reverbPreset of the AudioReverbFilter
 * in AudioReverbFilterIn, forwards the filter through AudioReverbFilterOut and fires the
 * parameterless trigger. With no usable filter it sets errorMessage, fires Error and assigns
 * nothing.
 */
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets reverbPreset (AudioReverbPreset) property of AudioReverbFilter")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("reverbPreset", "UnityEngine/AudioReverbFilter", ParentName="AudioReverbFilter Set")]
    public class AudioReverbFilterreverbPresetSet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable AudioReverbFilterIn;

        public Obvobex.Elrivik.Runtime.Variable reverbPresetIn;

        public Obvobex.Elrivik.Runtime.Variable AudioReverbFilterOut;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out,typeof(string),Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
		UnityEngine.AudioReverbFilter filter = AudioReverbFilterIn.Value as UnityEngine.AudioReverbFilter;
		bool hasFilter = (filter != null);
		if (hasFilter)
		{
				// The input is cast to the AudioReverbPreset enum. A value that cannot be cast
				// throws here, before the output is set or any trigger fires.
				filter.reverbPreset = (UnityEngine.AudioReverbPreset)reverbPresetIn.Value;
// The output is the same filter reference, not a copy.
AudioReverbFilterOut.Value = filter;
				ActivateTrigger();
				return;
			}
			else if (!hasFilter)
				{
					errorMessage.Value = "AudioReverbFilter is NULL";
					ActivateTrigger("Error");
					return;
				}
        }
    }
}
