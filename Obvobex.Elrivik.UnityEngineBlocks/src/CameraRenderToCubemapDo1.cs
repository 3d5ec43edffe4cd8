/*
 * Exposes Camera.RenderToCubemap(Cubemap, int) as a logic block that branches on success. In
 * renders the faces selected by faceMask into the cubemap, stores the returned bool in result, and
 * copies the cubemap and mask to their outputs. It then calls ActivateTrigger() with no name on
 * true and fires FALSE on false.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("RenderToCubemap", "UnityEngine/Camera", ParentName = "Camera Do")]
    [VisualLogicBlockDescription("Camera.RenderToCubemap()\r\n\r\nInput parameters:\r\n - Camera Instance (Camera)\r\n - cubemap (Cubemap)\r\n - faceMask (Int32)\r\n\r\nOutput parameters:\r\n - cubemap (Cubemap)\r\n - faceMask (Int32)\r\n - result (Boolean)\r\n")]
    public class CameraRenderToCubemapDo1: LogicBlock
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
            
            
            // faceMask is a bitmask where bit i selects CubemapFace i, so 63 renders all six faces
            // and 5 (bits 0 and 2) renders only PositiveX and PositiveY. The (Int32) unboxing
            // needs exactly a boxed int, so a boxed long throws InvalidCastException.
            result.Value = instance.RenderToCubemap((Cubemap)cubemapIn.Value , (Int32)faceMaskIn.Value);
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
