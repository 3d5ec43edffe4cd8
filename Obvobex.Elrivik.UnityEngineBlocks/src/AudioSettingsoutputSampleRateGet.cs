/*
 * Supplies AudioSettings.outputSampleRate on demand: the block has no entry trigger, and the
 * variable's value is produced when it is read.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription("Return outputSampleRate (Int32) property of AudioSettings")]
    [VisualLogicBlock("outputSampleRate", "UnityEngine/AudioSettings", ParentName="AudioSettings Get")]
    public class AudioSettingsoutputSampleRateGet : LogicBlock
    {
		[ParameterEvents(OnGetValueDelegate = "outputSampleRateOut_onGetValue")]
		public Variable outputSampleRate;
        /// <summary>
        /// The attribute names this method by string, so the two must stay in step.
        /// </summary>
        public void outputSampleRateOut_onGetValue(VariableEventArgs args)
        {
                args.variableValue = UnityEngine.AudioSettings.outputSampleRate;
        }
    }
}
