/*
 * Sets a Camera's enabled flag from a bool input and passes the camera on to CameraOut. In handles
 * a null or wrongly typed camera by setting errorMessage and firing Error. On that path the flag
 * input is not read. On the success path the flag is written before the camera is forwarded.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [Obsolete]
    [VisualLogicBlockDescriptionAttribute("Sets enabled (Boolean) property of Camera")]
    [VisualLogicBlockAttribute("enabled", "UnityEngine/Camera", ParentName = "[Inherited] Camera Set")]
    public class CameraenabledSet : LogicBlock
    {

        public Variable CameraIn;
        [ParameterAttribute(VariableType.Input, typeof(bool), Name = "enabled")]
        public Variable enabledIn;
        public Variable CameraOut;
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
                // A null enabled input cannot be converted to bool and throws at this cast.
                value.enabled = (bool)this.enabledIn.Value;
                this.CameraOut.Value = value;
                base.ActivateTrigger();
            }
        }
    }
}
