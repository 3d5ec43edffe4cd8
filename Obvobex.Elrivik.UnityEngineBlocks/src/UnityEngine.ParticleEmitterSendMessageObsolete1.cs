/*
 * Wraps ParticleEmitter.SendMessage called with a method name and one value, without options, as a
 * visual logic block. In checks the emitter and takes the Error path when it is missing. Otherwise
 * it makes the call and echoes both inputs to their outputs.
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

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [System.Obsolete]
    public class ParticleEmitterSendMessageDo1 : LogicBlock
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
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // A non-emitter value (through the as cast) and a destroyed emitter (through Unity's
            // == overload) both come out null and end on Error.
            var ParticleEmitterInObj = ParticleEmitterIn.Value as UnityEngine.ParticleEmitter;
            if(ParticleEmitterInObj == null)
            {
                errorMessage.Value = "ParticleEmitter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
    
            // The string cast passes null but throws on any other type. If the call throws, no
            // output is written and no trigger fires.
            ParticleEmitterInObj.SendMessage((System.String)methodNameIn.Value, valueIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            // Holds the emitter, since the call returns nothing.
            result.Value = ParticleEmitterInObj;
    
            ActivateTrigger();
        }
    }
}
