/*
 * Wraps the two-argument Light.BroadcastMessage, which sends a method name plus one argument, as a
 * visual logic block. In checks the light, broadcasts, echoes the method name and argument to
 * their outputs, stores the light in result and fires the parameterless trigger.
 * OnInitializeDefaultData registers the Exit and Error triggers. A missing, destroyed or wrongly
 * typed light sets errorMessage and fires Error without broadcasting.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/Light", ParentName = "[Inherited] Light Do"),
     VisualLogicBlockDescription(
         "Light.BroadcastMessage()\r\n\r\nInput parameters:\r\n - Light Instance (Light)\r\n - methodName (String)\r\n - parameter (Object)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - parameter (System.Object)\r\n")
     , System.Obsolete]
    public class LightBroadcastMessageDo1 : LogicBlock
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
        public Variable result;

        public override void OnInitializeDefaultData() {
            ((LogicBlock)this).RegisterOutputTrigger("Exit");
            ((LogicBlock)this).RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            var light = LightIn.Value as UnityEngine.Light;
            // Both a non-Light value, which the as-cast turns into null, and a destroyed Light,
            // which Unity's equality treats as null, land here.
            if ((Object)light == (Object)null)
            {
                errorMessage.Value = "Light Instance is NULL";
                ((LogicBlock)this).ActivateTrigger("Error");
            }
            else
            {
                // With no options given, Unity uses RequireReceiver, so it logs an error when no
                // component in the light's GameObject or its children has the method. parameterIn
                // is passed through as an untyped object.
                light.BroadcastMessage((string) methodNameIn.Value, parameterIn.Value);
                methodNameOut.Value = methodNameIn.Value;
                // The argument is echoed by reference, so a mutable object seen downstream is the
                // same instance the receivers got.
                parameterOut.Value = parameterIn.Value;
                result.Value = light;
                ((LogicBlock)this).ActivateTrigger();
            }
        }
    }
}
