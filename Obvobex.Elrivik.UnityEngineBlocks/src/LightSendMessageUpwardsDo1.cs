/*
 * Wraps the two-argument Light.SendMessageUpwards, which sends a method name and one argument to
 * the light's GameObject and every ancestor. In checks the light, sends, echoes methodName and
 * value to their outputs, stores the light in result and fires the parameterless trigger.
 * OnInitializeDefaultData registers Exit and Error. A null, destroyed or non-Light input sets
 * errorMessage and fires Error without sending.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/Light", ParentName = "[Inherited] Light Do"),
     VisualLogicBlockDescription(
         "Light.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - Light Instance (Light)\r\n - methodName (String)\r\n - value (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - value (System.Object)\r\n")
     , System.Obsolete]
    public class LightSendMessageUpwardsDo1 : LogicBlock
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
            // Unity's overloaded equality makes a destroyed Light compare equal to null, so it
            // joins null and wrongly typed inputs on this branch.
            if ((Object)light == (Object)null)
            {
                errorMessage.Value = "Light Instance is NULL";
                ((LogicBlock)this).ActivateTrigger("Error");
            }
            else
            {
                // With no options, Unity uses RequireReceiver and logs an error if no component on
                // the GameObject or its parents has the method.
                light.SendMessageUpwards((string) methodNameIn.Value, valueIn.Value);
                methodNameOut.Value = methodNameIn.Value;
                // The argument reference is passed along unchanged.
                valueOut.Value = valueIn.Value;
                result.Value = light;
                ((LogicBlock)this).ActivateTrigger();
            }
        }
    }
}
