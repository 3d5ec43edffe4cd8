/*
 * Returns the camera property of a Camera instance through cameraOut. In decides between two
 * routes. If the input is null or not a Camera, it fires Error with a message; otherwise it copies
 * the property and makes the parameterless trigger call.
 */
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using Obvobex.Elrivik.Runtime;
    using UnityEngine;

    [Obsolete]
    [VisualLogicBlockDescriptionAttribute("Return camera (Camera) property of Camera")]
    [VisualLogicBlockAttribute("camera", "UnityEngine/Camera", ParentName = "[Inherited] Camera Get")]
    public class CameracameraGet : LogicBlock
    {

        public Variable CameraIn;
        public Variable cameraOut;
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
                // Whatever the property returns is stored as is, null included. Nothing is checked
                // before the success trigger fires.
                this.cameraOut.Value = value.camera;
                base.ActivateTrigger();
            }
        }
    }
}
