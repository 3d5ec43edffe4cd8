/*
 * Exposes Camera.ResetReplacementShader as a logic block. In() clears any replacement shader on
 * the camera from CameraIn, so it draws with each object's own shaders again, then outputs that
 * camera in result; a missing camera goes to the Error trigger instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("ResetReplacementShader", "UnityEngine/Camera", ParentName = "Camera Do")]
    [VisualLogicBlockDescription("Camera.ResetReplacementShader()\r\n\r\nInput parameters:\r\n - Camera Instance (Camera)\r\n\r\n")]
    public class CameraResetReplacementShaderDo : LogicBlock
    {
        public Variable CameraIn;
        [Parameter(VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            // triggers
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            Camera instance = CameraIn.Value as Camera;
            if (null == instance)
            {
                errorMessage.Value = "Camera Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Undoes what a CameraSetReplacementShaderDo block sets on the same camera.
            instance.ResetReplacementShader();
            result.Value = instance;
            ActivateTrigger();
        }
    }


}
