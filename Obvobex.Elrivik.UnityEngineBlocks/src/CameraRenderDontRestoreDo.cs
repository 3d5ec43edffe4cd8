/*
 * Exposes Camera.RenderDontRestore as a logic block. In() renders the camera from CameraIn and
 * passes it on through result; when no camera is given, it sets errorMessage and activates Error
 * instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("RenderDontRestore", "UnityEngine/Camera", ParentName = "Camera Do")]
    [VisualLogicBlockDescription("Camera.RenderDontRestore()\r\n\r\nInput parameters:\r\n - Camera Instance (Camera)\r\n\r\n")]
    public class CameraRenderDontRestoreDo : LogicBlock
    {
        public Variable CameraIn;
        [Parameter(VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            // triggers
            RegisterOutputTrigger("Exit");
            // Error is the trigger that In() activates by name; the success path uses the
            // no-argument ActivateTrigger().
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
            instance.RenderDontRestore();
            // result is written only after the null check passes, so a run that ends in Error
            // leaves result holding its previous value.
            result.Value = instance;
            ActivateTrigger();
        }
    }


}
