/*
 * Assigns AudioSettings.outputSampleRate from the outputSampleRate variable when In runs, then
 * fires the default trigger and, since GetUseCustomTriggers returns true, any custom triggers.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    
    [VisualLogicBlockDescription("Sets outputSampleRate (Int32) property of AudioSettings")]
    [VisualLogicBlock("outputSampleRate", "UnityEngine/AudioSettings", ParentName="AudioSettings Set")]
    public class AudioSettingsoutputSampleRateSet : LogicBlock
    {
		public Variable outputSampleRate;
		
		public override void OnInitializeDefaultData()
		{
		    RegisterOutputTrigger("Exit");
		}
        [EntryTrigger]
        public void In()
        {
            // The value must be a boxed int; other boxed numeric types throw InvalidCastException.
            UnityEngine.AudioSettings.outputSampleRate = (System.Int32)outputSampleRate.Value;
            
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
