/*
 * Exposes Camera.RenderToCubemap(RenderTexture) as a logic block that branches on success. In
 * renders the camera into a cube RenderTexture, stores the returned bool in result and copies the
 * texture to cubemapOut. It then calls ActivateTrigger() with no name on true and fires FALSE on
 * false.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("RenderToCubemap", "UnityEngine/Camera", ParentName = "Camera Do")]
    [VisualLogicBlockDescription("Camera.RenderToCubemap()\r\n\r\nInput parameters:\r\n - Camera Instance (Camera)\r\n - cubemap (RenderTexture)\r\n\r\nOutput parameters:\r\n - cubemap (RenderTexture)\r\n - result (Boolean)\r\n")]
    public class CameraRenderToCubemapDo2: LogicBlock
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
            var instance = (Camera)CameraIn.Value;
            
            
            // The texture must be set up with cube dimension for this overload; the
            // (RenderTexture) cast throws InvalidCastException for any value of another type.
            result.Value = instance.RenderToCubemap((RenderTexture)cubemapIn.Value);
            cubemapOut.Value = cubemapIn.Value;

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
