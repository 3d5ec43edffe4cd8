/*
 * Sets the reverbPreset of the AudioReverbZone on AudioReverbZoneIn from reverbPresetIn, which
 * must cast to AudioReverbPreset. It then passes the same zone on through AudioReverbZoneOut and
 * continues the graph. A null or non-zone input sets errorMessage and fires Error, and leaves the
 * zone and the output as they were.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("reverbPreset", "UnityEngine/AudioReverbZone", ParentName = "AudioReverbZone Set")]
    [VisualLogicBlockDescription("Sets reverbPreset (AudioReverbPreset) property of AudioReverbZone")]
    public class AudioReverbZonereverbPresetSet : LogicBlock
    {
        public Variable AudioReverbZoneIn;

        public Variable reverbPresetIn;
 
        public Variable AudioReverbZoneOut;

        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
var audioReverbZone = AudioReverbZoneIn.Value as UnityEngine.AudioReverbZone;
var isNotNull = audioReverbZone != null;
if (!isNotNull) {
errorMessage.Value = "AudioReverbZone is NULL";
ActivateTrigger("Error");
return;
} else if (isNotNull == true) {
// The enum cast has no error handling around it, so an input that cannot be cast to
// AudioReverbPreset throws out of In instead of reaching the Error trigger.
audioReverbZone.reverbPreset =  (UnityEngine.AudioReverbPreset) reverbPresetIn.Value;
// The zone reference itself is forwarded, so chained blocks act on the zone that was just changed.
AudioReverbZoneOut.Value = audioReverbZone;
ActivateTrigger();
}
        }
    }
}
