/*
 * Exposes Camera.ResetAspect as a logic block. In() makes the camera from CameraIn drop any aspect
 * set by script and follow its screen's aspect ratio again, then returns that camera in result; a
 * missing camera goes to Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("ResetAspect", "UnityEngine/Camera", ParentName = "Camera Do")]
    [VisualLogicBlockDescription("Camera.ResetAspect()\r\n\r\nInput parameters:\r\n - Camera Instance (Camera)\r\n\r\n")]
    public class CameraResetAspectDo : LogicBlock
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
            // The reset acts on the camera object itself, so result carries that same camera, now
            // reset.
            instance.ResetAspect();
            result.Value = instance;
            ActivateTrigger();
        }
    }


}
