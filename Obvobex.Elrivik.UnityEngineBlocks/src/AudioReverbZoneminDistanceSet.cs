/*
 * Copies the float on minDistanceIn into the minDistance of the AudioReverbZone on
 * AudioReverbZoneIn. It then passes the same zone object on through AudioReverbZoneOut and
 * continues the graph. Without a zone, it sets errorMessage and fires Error, and it changes no
 * zone and no output.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("minDistance", "UnityEngine/AudioReverbZone", ParentName = "AudioReverbZone Set")]
    [VisualLogicBlockDescription("Sets minDistance (Single) property of AudioReverbZone")]
    public class AudioReverbZoneminDistanceSet : LogicBlock
    {
        public Variable AudioReverbZoneIn;

        public Variable minDistanceIn;
 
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
// The float cast is not guarded, so an input that cannot be cast to float throws from In rather
// than taking the Error trigger.
audioReverbZone.minDistance =  (float) minDistanceIn.Value;
// The output holds the same zone reference that was just changed, not a copy, so blocks downstream
// see the new minDistance.
AudioReverbZoneOut.Value = audioReverbZone;
ActivateTrigger();
}
        }
    }
}
