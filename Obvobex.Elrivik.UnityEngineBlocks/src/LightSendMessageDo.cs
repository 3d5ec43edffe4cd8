/*
 * Exposes Light.SendMessage with an argument and explicit SendMessageOptions as a visual logic
 * block. In validates the light, sends the message only to the light's own GameObject, copies
 * methodName, value and options to their outputs, stores the light in result and fires the
 * parameterless trigger. OnInitializeDefaultData registers Exit and Error. An input that is null,
 * destroyed or not a Light sets errorMessage, fires Error and sends nothing.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SendMessage", "UnityEngine/Light", ParentName = "[Inherited] Light Do"),
     VisualLogicBlockDescription(
         "Light.SendMessage()\r\n\r\nInput parameters:\r\n - Light Instance (Light)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")
     , System.Obsolete]
    public class LightSendMessageDo : LogicBlock
    {
        public Variable LightIn;
        [Parameter((VariableType)2, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter((VariableType)1, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter((VariableType)2, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter((VariableType)1, typeof(object), Name = "value")]
        public Variable valueIn;
        [Parameter((VariableType)2, typeof(object), Name = "value")]
        public Variable valueOut;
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
            // The as-cast yields null for other types, and the UnityEngine.Object comparison also
            // catches destroyed lights, so all three cases share this branch.
            if ((Object)light == (Object)null)
            {
                errorMessage.Value = "Light Instance is NULL";
                ((LogicBlock)this).ActivateTrigger("Error");
            }
            else
            {
                // Calls the method on every MonoBehaviour attached to the light's GameObject, not
                // its children or parents. optionsIn must hold a boxed SendMessageOptions, since
                // the unboxing cast throws on null or another type.
                light.SendMessage((string) methodNameIn.Value, valueIn.Value, (SendMessageOptions) optionsIn.Value);
                // Echoing happens after the send, so downstream blocks receive the values used for
                // this call.
                methodNameOut.Value = methodNameIn.Value;
                valueOut.Value = valueIn.Value;
                optionsOut.Value = optionsIn.Value;
                result.Value = light;
                ((LogicBlock)this).ActivateTrigger();
            }
        }
    }
}
