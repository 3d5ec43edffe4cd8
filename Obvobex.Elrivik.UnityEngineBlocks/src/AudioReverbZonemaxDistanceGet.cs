using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
/// <summary>
/// Reads AudioReverbZone.maxDistance as a Single.
/// </summary>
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
// The as-cast yields null both for a missing input and for a non-AudioReverbZone object. Either
// case takes the Error exit.
var AudioReverbZoneIn_c = AudioReverbZoneIn.Value as UnityEngine.AudioReverbZone;
var AudioReverbZoneIn_r = AudioReverbZoneIn_c != null;
if (!AudioReverbZoneIn_r) {
errorMessage.Value = "AudioReverbZone is NULL";
ActivateTrigger("Error");
return;
} else if (AudioReverbZoneIn_r == true) {
// This is reached only with a non-null zone. On the Error path maxdistanceOut keeps its previous
// value.
maxdistanceOut.Value = AudioReverbZoneIn_c.maxDistance;
ActivateTrigger();
}
        }
    }
}
