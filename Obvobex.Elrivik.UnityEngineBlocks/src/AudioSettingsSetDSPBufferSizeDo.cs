/*
 * Passes bufferLengthIn and numBuffersIn to AudioSettings.SetDSPBufferSize, then echoes the same
 * input values to the matching outputs and fires the default trigger followed by any custom
 * triggers.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"AudioSettings.SetDSPBufferSize()

Input parameters:
 - bufferLength (Int32)
 - numBuffers (Int32)

Output parameters:
 - bufferLength (Int32)
 - numBuffers (Int32)
")]
    [VisualLogicBlock("SetDSPBufferSize", "UnityEngine/AudioSettings", ParentName = "AudioSettings Do")]
    public class AudioSettingsSetDSPBufferSizeDo : LogicBlock
    {
        public Variable bufferLengthIn;
        public Variable bufferLengthOut;
        public Variable numBuffersIn;
        public Variable numBuffersOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Both inputs are unboxed as Int32, so each must hold a boxed int or the call throws
            // before anything is applied.
            UnityEngine.AudioSettings.SetDSPBufferSize((System.Int32)bufferLengthIn.Value, (System.Int32)numBuffersIn.Value);
            // The outputs copy the requested values, not values read back from AudioSettings.
            bufferLengthOut.Value = bufferLengthIn.Value;
            numBuffersOut.Value = numBuffersIn.Value;
            
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
