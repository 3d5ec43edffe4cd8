/*
 * Exposes Camera.ScreenToViewportPoint as a logic block. In() converts positionIn from pixel
 * coordinates to the camera's normalized viewport space, writes the result and echoes the input to
 * positionOut before calling ActivateTrigger(); without a camera, it sets errorMessage and
 * activates Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("ScreenToViewportPoint", "UnityEngine/Camera", ParentName = "Camera Do")]
    [VisualLogicBlockDescription("Camera.ScreenToViewportPoint()\r\n\r\nInput parameters:\r\n - Camera Instance (Camera)\r\n - position (Vector3)\r\n\r\nOutput parameters:\r\n - position (Vector3)\r\n - result (Vector3)\r\n")]
    public class CameraScreenToViewportPointDo : LogicBlock
    {
        public Variable CameraIn;
        [Parameter(VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(Vector3), Name = "position")]
        public Variable positionIn;
        [Parameter(VariableType.Out, typeof(Vector3), Name = "position")]
        public Variable positionOut;
        [Parameter(VariableType.Out, typeof(Vector3), Name = "result")]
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
            // Viewport space runs from (0,0) at the bottom-left to (1,1) at the top-right of the
            // camera's pixel rect. For a full-screen 1920x1080 camera, (960,540,5) becomes
            // (0.5,0.5,5), with z unchanged.
            result.Value = instance.ScreenToViewportPoint((Vector3)positionIn.Value);
            positionOut.Value = positionIn.Value;
            ActivateTrigger();
        }
    }


}
