/*
 * Wraps ParticleEmitter.BroadcastMessage called with only a method name as a visual logic block.
 * In checks the emitter and takes the Error path when it is missing. Otherwise it makes the call
 * and echoes the name to methodNameOut.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/ParticleEmitter", ParentName = @"[Inherited] ParticleEmitter Do")]
    [VisualLogicBlockDescription(@"ParticleEmitter.BroadcastMessage()

Input parameters:
 - ParticleEmitter Instance (ParticleEmitter)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [System.Obsolete]
    public class ParticleEmitterBroadcastMessageDo2 : LogicBlock
    {
        public Variable ParticleEmitterIn;
        [Parameter(VariableType.Output, typeof (string), Name=@"Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof (string), Name=@"methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof (string), Name=@"methodName")]
        public Variable methodNameOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // A value of another type or a destroyed emitter also yields null here, so it ends on
            // Error.
            var ParticleEmitterInObj = ParticleEmitterIn.Value as UnityEngine.ParticleEmitter;
            if(ParticleEmitterInObj == null)
            {
                errorMessage.Value = "ParticleEmitter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
    
            // A non-string name throws at the cast, leaving the outputs unset and no trigger
            // fired.
            ParticleEmitterInObj.BroadcastMessage((System.String)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            // Holds the emitter, as the call returns nothing.
            result.Value = ParticleEmitterInObj;
    
            ActivateTrigger();
        }
    }
}
