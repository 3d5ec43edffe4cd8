/*
 * Reads the int roomHF value of the AudioReverbZone on AudioReverbZoneIn and writes it to
 * roomhfOut, then continues the graph. A null or non-zone input sets errorMessage and fires the
 * Error trigger instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
[VisualLogicBlockDescription("Return roomHF (Int32) property of AudioReverbZone")]
    [VisualLogicBlock("roomHF", "UnityEngine/AudioReverbZone", ParentName = "AudioReverbZone Get")]
    public class AudioReverbZoneroomHFGet : LogicBlock
    {    
        public Variable AudioReverbZoneIn;
 
        public Variable roomhfOut;
 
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
// Since the type is AudioReverbZone, Unity's overloaded comparison applies here, so a destroyed
// zone is treated as null too.
var isNotNull = audioReverbZone != null;
if (!isNotNull) {
errorMessage.Value = "AudioReverbZone is NULL";
ActivateTrigger("Error");
return;
} else if (isNotNull == true) {
// roomhfOut is written only on success, and an Error leaves its earlier value in place.
roomhfOut.Value = audioReverbZone.roomHF;
ActivateTrigger();
}
        }
    }
}
