/*
 * Exposes Camera.ResetWorldToCameraMatrix as a logic block. In() makes the camera from CameraIn
 * derive its view matrix from its Transform again, outputs the camera in result and calls
 * ActivateTrigger(); a missing camera is reported through Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("ResetWorldToCameraMatrix", "UnityEngine/Camera", ParentName = "Camera Do")]
    [VisualLogicBlockDescription("Camera.ResetWorldToCameraMatrix()\r\n\r\nInput parameters:\r\n - Camera Instance (Camera)\r\n\r\n")]
    public class CameraResetWorldToCameraMatrixDo : LogicBlock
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
            // Any worldToCameraMatrix assigned earlier by script stops applying, and from here on
            // moving the camera's Transform changes the view.
            instance.ResetWorldToCameraMatrix();
            result.Value = instance;
            ActivateTrigger();
        }
    }
}
