/*
 * Exposes Camera.WorldToScreenPoint as a logic block. In() projects the world-space position in
 * positionIn onto the screen of the camera from CameraIn, stores the pixel coordinates in result
 * and passes the input on through positionOut; without a camera, it reports through errorMessage
 * and Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("WorldToScreenPoint", "UnityEngine/Camera", ParentName = "Camera Do")]
    [VisualLogicBlockDescription("Camera.WorldToScreenPoint()\r\n\r\nInput parameters:\r\n - Camera Instance (Camera)\r\n - position (Vector3)\r\n\r\nOutput parameters:\r\n - position (Vector3)\r\n - result (Vector3)\r\n")]
    public class CameraWorldToScreenPointDo : LogicBlock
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
            // The result's z is the point's distance in world units in front of the camera. A
            // negative z means the point lies behind the camera, and then x and y are not a
            // visible screen position.
            result.Value = instance.WorldToScreenPoint((Vector3)positionIn.Value);
            positionOut.Value = positionIn.Value;
            ActivateTrigger();
        }
    }


}
