/*
 * Reads the reverbPreset of the AudioReverbFilter in AudioReverbFilterIn and outputs it through
 * reverbpresetOut as an AudioReverbPreset enum value, then fires the parameterless trigger. If
 * there is no usable filter, errorMessage is set and Error fires.
 */
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return reverbPreset (AudioReverbPreset) property of AudioReverbFilter")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("reverbPreset", "UnityEngine/AudioReverbFilter", ParentName="AudioReverbFilter Get")]
    public class AudioReverbFilterreverbPresetGet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable AudioReverbFilterIn;
        public Obvobex.Elrivik.Runtime.Variable reverbpresetOut;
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
		// A value of another type, a null value or a destroyed component all fail this Unity-aware
		// null test and land on the Error path.
		UnityEngine.AudioReverbFilter filter = AudioReverbFilterIn.Value as UnityEngine.AudioReverbFilter;
		bool hasFilter = (filter != null);
		if (hasFilter)
		{
				reverbpresetOut.Value = filter.reverbPreset;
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
