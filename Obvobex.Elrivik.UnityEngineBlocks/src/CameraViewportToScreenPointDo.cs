/*
 * Exposes Camera.ViewportToScreenPoint as a logic block. In() converts the normalized position in
 * positionIn to pixel coordinates of the camera from CameraIn, stores them in result and passes
 * the input on through positionOut; a missing camera sets errorMessage and activates Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("ViewportToScreenPoint", "UnityEngine/Camera", ParentName = "Camera Do")]
    [VisualLogicBlockDescription("Camera.ViewportToScreenPoint()\r\n\r\nInput parameters:\r\n - Camera Instance (Camera)\r\n - position (Vector3)\r\n\r\nOutput parameters:\r\n - position (Vector3)\r\n - result (Vector3)\r\n")]
    public class CameraViewportToScreenPointDo : LogicBlock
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
            // This is the inverse of ScreenToViewportPoint: x and y are scaled by the camera's
            // pixel rect and z is kept, so on a full-screen 800x600 camera (0.5,0.5,10) becomes
            // (400,300,10).
            result.Value = instance.ViewportToScreenPoint((Vector3)positionIn.Value);
            positionOut.Value = positionIn.Value;
            ActivateTrigger();
        }
    }


}
