/*
 * Writes the int on roomIn into the room value of the AudioReverbZone on AudioReverbZoneIn. It
 * then forwards that same zone through AudioReverbZoneOut and continues the graph. A null or
 * non-zone input sets errorMessage and fires Error, and changes nothing else.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("room", "UnityEngine/AudioReverbZone", ParentName = "AudioReverbZone Set")]
    [VisualLogicBlockDescription("Sets room (Int32) property of AudioReverbZone")]
    public class AudioReverbZoneroomSet : LogicBlock
    {
        public Variable AudioReverbZoneIn;

        public Variable roomIn;
 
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
// The int cast is not guarded, so an input that cannot be cast to int throws from In rather than
// taking the Error trigger.
audioReverbZone.room =  (int) roomIn.Value;
// The zone just changed is forwarded as the same reference, so later blocks see the new room
// value.
AudioReverbZoneOut.Value = audioReverbZone;
ActivateTrigger();
}
        }
    }
}
