/*
 * Exposes Camera.RenderToCubemap(Cubemap) as a logic block whose exits branch on the render's
 * outcome. In renders the camera into the cubemap, stores the returned bool in result and copies
 * the cubemap to cubemapOut. It then calls ActivateTrigger() with no name when result is true, and
 * fires FALSE when it is false.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("RenderToCubemap", "UnityEngine/Camera", ParentName = "Camera Do")]
    [VisualLogicBlockDescription("Camera.RenderToCubemap()\r\n\r\nInput parameters:\r\n - Camera Instance (Camera)\r\n - cubemap (Cubemap)\r\n\r\nOutput parameters:\r\n - cubemap (Cubemap)\r\n - result (Boolean)\r\n")]
    public class CameraRenderToCubemapDo: LogicBlock
    {
        public Variable CameraIn;
        [Parameter(VariableType.OutParameter, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
        public Variable cubemapIn;
        public Variable cubemapOut;
        [Parameter(VariableType.OutParameter, typeof(Boolean), Name = "result")]
        
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // A direct cast is used here instead of the as-and-null test of the other Camera
            // blocks, so a value that is not a Camera throws InvalidCastException.
            var instance = (Camera)CameraIn.Value;
            
            
            result.Value = instance.RenderToCubemap((Cubemap)cubemapIn.Value);
            cubemapOut.Value = cubemapIn.Value;

            // This reads back the bool just stored in result; Unity returns false when the render
            // cannot be done, which sends control to FALSE.
            if ((bool)result.Value)
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
               
        }
    }
}
