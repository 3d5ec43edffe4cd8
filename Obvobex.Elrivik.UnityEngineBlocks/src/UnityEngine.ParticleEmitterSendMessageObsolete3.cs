/*
 * Wraps ParticleEmitter.SendMessage called with a method name and SendMessageOptions, without a
 * value, as a visual logic block. In checks the emitter and takes the Error path when it is
 * missing. Otherwise it makes the call and echoes the name and options to their outputs.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SendMessage", "UnityEngine/ParticleEmitter", ParentName = @"[Inherited] ParticleEmitter Do")]
    [VisualLogicBlockDescription(@"ParticleEmitter.SendMessage()

Input parameters:
 - ParticleEmitter Instance (ParticleEmitter)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [System.Obsolete]
    public class ParticleEmitterSendMessageDo3 : LogicBlock
    {
        public Variable ParticleEmitterIn;
        [Parameter(VariableType.Output, typeof (string), Name=@"Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof (string), Name=@"methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof (string), Name=@"methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.Input, typeof (UnityEngine.SendMessageOptions), Name=@"options")]
        public Variable optionsIn;
        [Parameter(VariableType.Output, typeof (UnityEngine.SendMessageOptions), Name=@"options")]
        public Variable optionsOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast makes any non-emitter value null, and Unity's == counts a destroyed
            // emitter as null, so both end on Error.
            var ParticleEmitterInObj = ParticleEmitterIn.Value as UnityEngine.ParticleEmitter;
            if(ParticleEmitterInObj == null)
            {
                errorMessage.Value = "ParticleEmitter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
    
            // Unboxing optionsIn throws when it is null or not a SendMessageOptions, and the
            // string cast throws on a non-string. Either throw skips all outputs and triggers.
            ParticleEmitterInObj.SendMessage((System.String)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            // Holds the emitter, as the call returns nothing.
            result.Value = ParticleEmitterInObj;
    
            ActivateTrigger();
        }
    }
}
