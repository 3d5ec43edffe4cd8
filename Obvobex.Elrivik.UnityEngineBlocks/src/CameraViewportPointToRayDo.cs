/*
 * Exposes Camera.ViewportPointToRay as a logic block. In() turns a normalized viewport position
 * into a Ray leaving the camera through that point, writes it to result and passes positionIn on
 * to positionOut; without a camera, it fills errorMessage and activates Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("ViewportPointToRay", "UnityEngine/Camera", ParentName = "Camera Do")]
    [VisualLogicBlockDescription("Camera.ViewportPointToRay()\r\n\r\nInput parameters:\r\n - Camera Instance (Camera)\r\n - position (Vector3)\r\n\r\nOutput parameters:\r\n - position (Vector3)\r\n - result (Ray)\r\n")]
    public class CameraViewportPointToRayDo : LogicBlock
    {
        public Variable CameraIn;
        [Parameter(VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(Vector3), Name = "position")]
        public Variable positionIn;
        [Parameter(VariableType.Out, typeof(Vector3), Name = "position")]
        public Variable positionOut;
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
            // x and y run from 0 to 1 across the camera's viewport, so (0.5,0.5,0) gives the ray
            // through its centre; z is ignored.
            result.Value = instance.ViewportPointToRay((Vector3)positionIn.Value);
            // positionOut receives the input as given, not anything derived from the ray.
            positionOut.Value = positionIn.Value;
            ActivateTrigger();
        }
    }


}
