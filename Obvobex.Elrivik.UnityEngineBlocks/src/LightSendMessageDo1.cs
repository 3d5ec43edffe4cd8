/*
 * Wraps the two-argument Light.SendMessage, which sends a method name and one object argument to
 * the components on the light's own GameObject. In checks the light, sends, echoes methodName and
 * value to their outputs, stores the light in result and fires the parameterless trigger. Exit and
 * Error are registered by OnInitializeDefaultData. A null, destroyed or non-Light input sets
 * errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SendMessage", "UnityEngine/Light", ParentName = "[Inherited] Light Do"),
     VisualLogicBlockDescription(
         "Light.SendMessage()\r\n\r\nInput parameters:\r\n - Light Instance (Light)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")
     , System.Obsolete]
    public class LightSendMessageDo1 : LogicBlock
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
        public Variable result;

        public override void OnInitializeDefaultData() {
            ((LogicBlock)this).RegisterOutputTrigger("Exit");
            ((LogicBlock)this).RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            var light = LightIn.Value as UnityEngine.Light;
            // Unity's overloaded equality on UnityEngine.Object treats a destroyed Light as null,
            // so it is rejected along with null and wrongly typed inputs.
            if ((Object)light == (Object)null)
            {
                errorMessage.Value = "Light Instance is NULL";
                ((LogicBlock)this).ActivateTrigger("Error");
            }
            else
            {
                // Without an options argument Unity uses RequireReceiver and logs an error if no
                // component on this GameObject has the method.
                light.SendMessage((string) methodNameIn.Value, valueIn.Value);
                methodNameOut.Value = methodNameIn.Value;
                // The same object reference is passed on, not a copy.
                valueOut.Value = valueIn.Value;
                result.Value = light;
                ((LogicBlock)this).ActivateTrigger();
            }
        }
    }
}
