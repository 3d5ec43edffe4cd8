/*
 * Wraps the Light.SendMessage overload that takes a method name and SendMessageOptions but no
 * argument, targeting only the light's own GameObject. In validates the light, sends, echoes
 * methodName and options to their outputs, stores the light in result and fires the parameterless
 * trigger. OnInitializeDefaultData registers Exit and Error. A null, destroyed or non-Light input
 * sets errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SendMessage", "UnityEngine/Light", ParentName = "[Inherited] Light Do"),
     VisualLogicBlockDescription(
         "Light.SendMessage()\r\n\r\nInput parameters:\r\n - Light Instance (Light)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")
     , System.Obsolete]
    public class LightSendMessageDo3 : LogicBlock
    {
        public Variable LightIn;
        [Parameter((VariableType)2, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter((VariableType)1, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter((VariableType)2, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter((VariableType)1, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;
        [Parameter((VariableType)2, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;
        public Variable result;

        public override void OnInitializeDefaultData() {
            ((LogicBlock)this).RegisterOutputTrigger("Exit");
            ((LogicBlock)this).RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            var light = LightIn.Value as UnityEngine.Light;
            // Null, destroyed and wrongly typed inputs all compare equal to null here through the
            // as-cast and Unity's overloaded Object equality.
            if ((Object)light == (Object)null)
            {
                errorMessage.Value = "Light Instance is NULL";
                ((LogicBlock)this).ActivateTrigger("Error");
            }
            else
            {
                // The unboxing cast throws unless optionsIn holds a SendMessageOptions.
                // DontRequireReceiver silences Unity's error when no component has the method, and
                // RequireReceiver keeps it.
                light.SendMessage((string) methodNameIn.Value, (SendMessageOptions) optionsIn.Value);
                methodNameOut.Value = methodNameIn.Value;
                // Options are echoed after the send, so downstream blocks see what this call used.
                optionsOut.Value = optionsIn.Value;
                result.Value = light;
                ((LogicBlock)this).ActivateTrigger();
            }
        }
    }
}
