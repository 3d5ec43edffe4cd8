/*
 * Reads the maxDistance value of the AudioReverbZone on AudioReverbZoneIn and writes it to
 * maxdistanceOut, then continues the graph through the parameterless ActivateTrigger. If there is
 * no usable zone, it instead sets errorMessage and fires the Error trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlock("maxDistance", "UnityEngine/AudioReverbZone", ParentName = "AudioReverbZone Get")]
    [VisualLogicBlockDescription("Return maxDistance (Single) property of AudioReverbZone")]
    public class AudioReverbZonemaxDistanceGet : LogicBlock
    {    
        public Variable AudioReverbZoneIn;
 
        public Variable maxdistanceOut;
 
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
// The as cast gives null both for a null input and for a value of another type, so either case
// takes the Error path with the same message.
var audioReverbZone = AudioReverbZoneIn.Value as UnityEngine.AudioReverbZone;
var isNotNull = audioReverbZone != null;
if (!isNotNull) {
errorMessage.Value = "AudioReverbZone is NULL";
ActivateTrigger("Error");
return;
} else if (isNotNull == true) {
// The float is stored as read, and nothing is written to maxdistanceOut on the Error path.
maxdistanceOut.Value = audioReverbZone.maxDistance;
ActivateTrigger();
}
        }
    }
}
