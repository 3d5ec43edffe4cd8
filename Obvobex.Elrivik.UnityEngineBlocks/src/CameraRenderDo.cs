/*
 * Exposes Camera.Render as a logic block. Its In() entry either reports a missing camera through
 * the Error trigger, or renders the camera and hands it on in result.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("Render", "UnityEngine/Camera", ParentName = "Camera Do")]
    [VisualLogicBlockDescription("Camera.Render()\r\n\r\nInput parameters:\r\n - Camera Instance (Camera)\r\n\r\n")]
    public class CameraRenderDo : LogicBlock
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
            // The as-cast turns any non-Camera value into null, and Unity's overloaded equality
            // also counts a destroyed Camera as null, so all of these take this path.
            if (null == instance)
            {
                errorMessage.Value = "Camera Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            instance.Render();
            result.Value = instance;
            ActivateTrigger();
        }
    }


}
