/*
 * Exposes Camera.RenderToCubemap(RenderTexture, int) as a logic block that branches on success. In
 * renders the faces chosen by faceMask into a cube RenderTexture, stores the returned bool in
 * result, and copies the texture and mask to their outputs. It then calls ActivateTrigger() with
 * no name on true and fires FALSE on false.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("RenderToCubemap", "UnityEngine/Camera", ParentName = "Camera Do")]
    [VisualLogicBlockDescription("Camera.RenderToCubemap()\r\n\r\nInput parameters:\r\n - Camera Instance (Camera)\r\n - cubemap (RenderTexture)\r\n - faceMask (Int32)\r\n\r\nOutput parameters:\r\n - cubemap (RenderTexture)\r\n - faceMask (Int32)\r\n - result (Boolean)\r\n")]
    public class CameraRenderToCubemapDo3: LogicBlock
    {
        public Variable CameraIn;
        [Parameter(VariableType.OutParameter, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
        public Variable cubemapIn;
        public Variable cubemapOut;
        public Variable faceMaskIn;
        public Variable faceMaskOut;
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
            
            
            // Bit i of faceMask selects CubemapFace i, so 1 renders only PositiveX and 48 (bits 4
            // and 5) renders PositiveZ and NegativeZ. The (Int32) unboxing throws for null or any
            // value that is not a boxed int.
            result.Value = instance.RenderToCubemap((RenderTexture)cubemapIn.Value , (Int32)faceMaskIn.Value);
            cubemapOut.Value = cubemapIn.Value;
            faceMaskOut.Value = faceMaskIn.Value;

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
