/*
 * Wraps Light.SendMessageUpwards with only a method name, so a parameterless method is called on
 * the light's GameObject and each of its ancestors. In checks the light, sends, echoes methodName,
 * stores the light in result and fires the parameterless trigger. A null, destroyed or non-Light
 * input sets errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/Light", ParentName = "[Inherited] Light Do"),
     VisualLogicBlockDescription(
         "Light.SendMessageUpwards()\r\n\r\nInput parameters:\r\n - Light Instance (Light)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")
     , System.Obsolete]
    public class LightSendMessageUpwardsDo2 : LogicBlock
    {
        public Variable LightIn;
        [Parameter((VariableType)2, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter((VariableType)1, typeof(string), Name = "methodName")]
        public Variable methodNameIn;
        [Parameter((VariableType)2, typeof(string), Name = "methodName")]
        public Variable methodNameOut;
        public Variable result;

        public override void OnInitializeDefaultData() {
            ((LogicBlock)this).RegisterOutputTrigger("Exit");
            ((LogicBlock)this).RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In() {
            var light = LightIn.Value as UnityEngine.Light;
            // The as-cast and Unity's Object equality send null, destroyed and wrongly typed
            // inputs to this branch.
            if ((Object)light == (Object)null)
            {
                errorMessage.Value = "Light Instance is NULL";
                ((LogicBlock)this).ActivateTrigger("Error");
            }
            else
            {
                // The implied RequireReceiver logs an error when no component up the parent chain
                // defines the method. A non-string methodNameIn makes the cast throw.
                light.SendMessageUpwards((string) methodNameIn.Value);
                methodNameOut.Value = methodNameIn.Value;
                // result holds the same Light instance that passed the check.
                result.Value = light;
                ((LogicBlock)this).ActivateTrigger();
            }
        }
    }
}
