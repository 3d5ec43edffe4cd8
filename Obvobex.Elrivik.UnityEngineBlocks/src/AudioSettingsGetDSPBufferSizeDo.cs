/*
 * Calls AudioSettings.GetDSPBufferSize and publishes its two out values, buffer length and buffer
 * count, on separate output variables. GetUseCustomTriggers returns true, so after the default
 * trigger In also fires any custom triggers.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"AudioSettings.GetDSPBufferSize()

Output parameters:
 - bufferLength (Int32)
 - numBuffers (Int32)
")]
    [VisualLogicBlock("GetDSPBufferSize", "UnityEngine/AudioSettings", ParentName = "AudioSettings Do")]
    public class AudioSettingsGetDSPBufferSizeDo : LogicBlock
    {
        public Variable bufferLengthOut;
        public Variable numBuffersOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            System.Int32 bufferLengthInt;
            System.Int32 numBuffersInt;
            // The out locals are filled by this call, and both are copied to outputs before any
            // trigger fires.
            UnityEngine.AudioSettings.GetDSPBufferSize(out bufferLengthInt, out numBuffersInt);
            bufferLengthOut.Value = bufferLengthInt;
            numBuffersOut.Value = numBuffersInt;

            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers()
        {
            return true;
        }
    }
}
