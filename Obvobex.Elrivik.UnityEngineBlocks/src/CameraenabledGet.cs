/*
 * Exposes a Camera's enabled flag as a bool output. The ParameterAttribute declares enabledOut
 * with type bool and display name enabled. In follows the same null-check branch as the other
 * getters: it fires Error with a message, or copies the flag and fires the parameterless trigger.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [VisualLogicBlockDescriptionAttribute("Return enabled (Boolean) property of Camera")]
    [VisualLogicBlockAttribute("enabled", "UnityEngine/Camera", ParentName = "[Inherited] Camera Get")]
    [Obsolete]
    public class CameraenabledGet : LogicBlock
    {

        public Variable CameraIn;
        [ParameterAttribute(VariableType.Output, typeof(bool), Name = "enabled")]
        public Variable enabledOut;
        [ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        public override void OnInitializeDefaultData()
        {
            base.RegisterOutputTrigger("Exit");
            base.RegisterOutputTrigger("Error");
        }

        [EntryTriggerAttribute]
        public void In()
        {
            UnityEngine.Camera value = this.CameraIn.Value as UnityEngine.Camera;
            if (value == null)
            {
                this.errorMessage.Value = "Camera is NULL";
                base.ActivateTrigger("Error");
            }
            else
            {
                this.enabledOut.Value = value.enabled;
                base.ActivateTrigger();
            }
        }
    }
}
