/*
 * Wraps one call of ParticleEmitter.SendMessage, with a method name, one value and
 * SendMessageOptions, as a visual logic block. In reads the emitter and takes the Error path when
 * it is missing. Otherwise it makes the call and then echoes the name, value and options to their
 * outputs.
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
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    [System.Obsolete]
    public class ParticleEmitterSendMessageDo : LogicBlock
    {
        public Variable ParticleEmitterIn;
        [Parameter(VariableType.Output, typeof (string), Name=@"Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof (string), Name=@"methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof (string), Name=@"methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.Input, typeof (object), Name=@"value")]
        public Variable valueIn;
        [Parameter(VariableType.Output, typeof (object), Name=@"value")]
        public Variable valueOut;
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
            // The as cast turns any other type into null, and Unity's == also counts a destroyed
            // emitter as null, so both end on Error.
            var ParticleEmitterInObj = ParticleEmitterIn.Value as UnityEngine.ParticleEmitter;
            if(ParticleEmitterInObj == null)
            {
                errorMessage.Value = "ParticleEmitter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
    
            // The string cast passes null but throws on other types. Unboxing options throws on
            // null or a wrong type, and any throw leaves all outputs unset with no trigger fired.
            ParticleEmitterInObj.SendMessage((System.String)methodNameIn.Value, valueIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            // Outputs are written only once the call has returned.
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            // Holds the emitter, since SendMessage returns nothing.
            result.Value = ParticleEmitterInObj;
    
            ActivateTrigger();
        }
    }
}
