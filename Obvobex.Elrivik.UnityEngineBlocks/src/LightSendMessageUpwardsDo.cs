/*
 * Exposes Light.SendMessageUpwards with an argument and explicit SendMessageOptions as a visual
 * logic block. In validates the light, sends the message to its GameObject and each ancestor,
 * copies methodName, value and options to their outputs, stores the light in result and fires the
 * parameterless trigger. OnInitializeDefaultData registers Exit and Error. An input that is null,
 * destroyed or not a Light sets errorMessage, fires Error and sends nothing.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/Light", ParentName = "[Inherited] Light Do"),
     VisualLogicBlockDescription(
         "Light.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - Light Instance (Light)\r\n - methodName (String)\r\n - value (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n - options (SendMessageOptions)\r\n")
     , System.Obsolete]
    public class LightSendMessageUpwardsDo : LogicBlock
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
            // The as-cast turns other types into null, and comparing as UnityEngine.Object treats
            // destroyed lights as null, so all of them take this branch.
            if ((Object)light == (Object)null)
            {
                errorMessage.Value = "Light Instance is NULL";
                ((LogicBlock)this).ActivateTrigger("Error");
            }
            else
            {
                // Walks from the light's GameObject up through every parent, calling the method on
                // each MonoBehaviour found. The unboxing cast throws if optionsIn is null or not a
                // SendMessageOptions.
                light.SendMessageUpwards((string) methodNameIn.Value, valueIn.Value,
                    (SendMessageOptions) optionsIn.Value);
                // Outputs are copied after the send returns, matching the values used for this
                // call.
                methodNameOut.Value = methodNameIn.Value;
                valueOut.Value = valueIn.Value;
                optionsOut.Value = optionsIn.Value;
                result.Value = light;
                ((LogicBlock)this).ActivateTrigger();
            }
        }
    }
}
