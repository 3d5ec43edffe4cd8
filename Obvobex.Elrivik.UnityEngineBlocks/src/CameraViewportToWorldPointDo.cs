/*
 * Exposes Camera.ViewportToWorldPoint as a logic block. In() maps a normalized viewport position
 * to a world-space point through the camera from CameraIn, writes it to result and passes
 * positionIn on to positionOut; a missing camera is reported via errorMessage and the Error
 * trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("ViewportToWorldPoint", "UnityEngine/Camera", ParentName = "Camera Do")]
    [VisualLogicBlockDescription("Camera.ViewportToWorldPoint()\r\n\r\nInput parameters:\r\n - Camera Instance (Camera)\r\n - position (Vector3)\r\n\r\nOutput parameters:\r\n - position (Vector3)\r\n - result (Vector3)\r\n")]
    public class CameraViewportToWorldPointDo : LogicBlock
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
            // x and y run from 0 to 1 across the viewport, and z is the distance in world units in
            // front of the camera, so (0.5,0.5,10) is the point 10 units ahead along the centre of
            // view.
            result.Value = instance.ViewportToWorldPoint((Vector3)positionIn.Value);
            positionOut.Value = positionIn.Value;
            ActivateTrigger();
        }
    }


}
