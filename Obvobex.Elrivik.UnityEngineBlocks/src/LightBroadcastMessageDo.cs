/*
 * Exposes Light.BroadcastMessage with an explicit SendMessageOptions as a visual logic block.
 * OnInitializeDefaultData registers the Exit and Error output triggers, and In does the work: it
 * reads the light, method name, argument and options from their variables, broadcasts, copies the
 * three inputs to matching outputs, stores the light in result and fires the parameterless
 * trigger. A light that is null, destroyed or of another type instead sets errorMessage, fires
 * Error and skips the broadcast.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/Light", ParentName = "[Inherited] Light Do"),
     VisualLogicBlockDescription(
         "Light.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Light Instance (Light)\r\n - methodName (String)\r\n - parameter (Object)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n - options (SendMessageOptions)\r\n")
     , System.Obsolete]
    public class LightBroadcastMessageDo : LogicBlock
    {
        public Variable LightIn;
        [Parameter((VariableType)2, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter((VariableType)1, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter((VariableType)2, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        [Parameter((VariableType)1, typeof(object), Name = "parameter")]
        public Variable parameterIn;
        [Parameter((VariableType)2, typeof(object), Name = "parameter")]
        public Variable parameterOut;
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
            // The as-cast gives null for a value that is not a Light, and comparing as
            // UnityEngine.Object uses Unity's overloaded equality, so a destroyed Light also takes
            // this branch.
            if ((Object)light == (Object)null)
            {
                errorMessage.Value = "Light Instance is NULL";
                ((LogicBlock)this).ActivateTrigger("Error");
            }
            else
            {
                // Reaches every MonoBehaviour on the light's GameObject and on all of its
                // children. The unboxing cast throws if optionsIn holds null or anything other
                // than a SendMessageOptions.
                light.BroadcastMessage((string) methodNameIn.Value, parameterIn.Value,
                    (SendMessageOptions) optionsIn.Value);
                // Outputs are written only after the broadcast returns, so downstream blocks see
                // exactly the values used for this call.
                methodNameOut.Value = methodNameIn.Value;
                parameterOut.Value = parameterIn.Value;
                optionsOut.Value = optionsIn.Value;
                result.Value = light;
                ((LogicBlock)this).ActivateTrigger();
            }
        }
    }
}
