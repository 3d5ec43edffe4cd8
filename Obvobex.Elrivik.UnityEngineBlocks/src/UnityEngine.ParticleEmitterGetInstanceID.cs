/*
 * Reads the instance ID of a ParticleEmitter through a visual logic block. In checks the emitter
 * and takes the Error path when it is missing. Otherwise it writes the ID to result before firing
 * the default trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetInstanceID", "UnityEngine/ParticleEmitter", ParentName = @"[Inherited] ParticleEmitter Do")]
    [VisualLogicBlockDescription(@"ParticleEmitter.GetInstanceID()

Input parameters:
 - ParticleEmitter Instance (ParticleEmitter)

Output parameters:
 - result (Int32)
")]
    [System.Obsolete]
    public class ParticleEmitterGetInstanceIDDo : LogicBlock
    {
        public Variable ParticleEmitterIn;
        [Parameter(VariableType.Output, typeof (string), Name=@"Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Output, typeof (int), Name=@"result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Any non-emitter value becomes null through the as cast, and a destroyed emitter
            // compares equal to null under Unity's == overload. Both end on Error with result left
            // as it was.
            var ParticleEmitterInObj = ParticleEmitterIn.Value as UnityEngine.ParticleEmitter;
            if(ParticleEmitterInObj == null)
            {
                errorMessage.Value = "ParticleEmitter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
    
            result.Value = ParticleEmitterInObj.GetInstanceID();
    
            ActivateTrigger();
        }
    }
}
