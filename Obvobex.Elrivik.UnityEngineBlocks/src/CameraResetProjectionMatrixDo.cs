/*
 * Exposes Camera.ResetProjectionMatrix as a logic block. In() returns the camera from CameraIn to
 * a projection matrix computed from its own settings, then passes it on in result; a missing
 * camera is reported through Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("ResetProjectionMatrix", "UnityEngine/Camera", ParentName = "Camera Do")]
    [VisualLogicBlockDescription("Camera.ResetProjectionMatrix()\r\n\r\nInput parameters:\r\n - Camera Instance (Camera)\r\n\r\n")]
    public class CameraResetProjectionMatrixDo : LogicBlock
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
            // After this call, changes to camera fields such as field of view shape the projection
            // again, instead of a matrix assigned earlier by script.
            instance.ResetProjectionMatrix();
            result.Value = instance;
            ActivateTrigger();
        }
    }
}
