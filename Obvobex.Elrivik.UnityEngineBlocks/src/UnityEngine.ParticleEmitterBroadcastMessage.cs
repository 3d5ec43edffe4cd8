/*
 * Wraps one call of ParticleEmitter.BroadcastMessage, with a method name, one argument and
 * SendMessageOptions, as a visual logic block. In reads the emitter and takes the Error path when
 * it is missing. Otherwise it makes the call and then echoes each input to its matching output.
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
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
    [System.Obsolete]
    public class ParticleEmitterBroadcastMessageDo : LogicBlock
    {
        public Variable ParticleEmitterIn;
        [Parameter(VariableType.Output, typeof (string), Name=@"Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof (string), Name=@"methodName")]
        public Variable methodNameIn;
        [Parameter(VariableType.Output, typeof (string), Name=@"methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.Input, typeof (object), Name=@"parameter")]
        public Variable parameterIn;
        [Parameter(VariableType.Output, typeof (object), Name=@"parameter")]
        public Variable parameterOut;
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
            // The as cast turns a value of any other type into null. Unity's overloaded == also
            // counts a destroyed emitter as null, so both cases end on Error.
            var ParticleEmitterInObj = ParticleEmitterIn.Value as UnityEngine.ParticleEmitter;
            if(ParticleEmitterInObj == null)
            {
                errorMessage.Value = "ParticleEmitter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
    
            // The string cast passes null but throws on any other type. Unboxing options throws on
            // null or a wrong type, and a throw leaves all outputs unset with no trigger fired.
            ParticleEmitterInObj.BroadcastMessage((System.String)methodNameIn.Value, parameterIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            // Outputs are written only after the call has returned.
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            optionsOut.Value = optionsIn.Value;
            // Holds the emitter itself, as BroadcastMessage returns nothing.
            result.Value = ParticleEmitterInObj;
    
            ActivateTrigger();
        }
    }
}
