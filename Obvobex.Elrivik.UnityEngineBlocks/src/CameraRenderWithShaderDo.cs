/*
 * Exposes Camera.RenderWithShader as a logic block. In() rejects a missing camera through the
 * Error trigger. Otherwise it renders with the shader and tag from shaderIn and replacementTagIn,
 * passes both inputs unchanged to their Out variables, returns the camera in result and then calls
 * ActivateTrigger() with no argument.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("RenderWithShader", "UnityEngine/Camera", ParentName = "Camera Do")]
    [VisualLogicBlockDescription("Camera.RenderWithShader()\r\n\r\nInput parameters:\r\n - Camera Instance (Camera)\r\n - shader (Shader)\r\n - replacementTag (String)\r\n\r\nOutput parameters:\r\n - shader (Shader)\r\n - replacementTag (String)\r\n")]
    public class CameraRenderWithShaderDo : LogicBlock
    {
        public Variable CameraIn;
        [Parameter(VariableType.Out, typeof(System.String), Name = "Error Message")]
        public Variable errorMessage;
        public Variable shaderIn;
        public Variable shaderOut;
        public Variable replacementTagIn;
        public Variable replacementTagOut;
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
            // These are plain reference casts: a null input passes through as null, while a value
            // of another type throws InvalidCastException before any output is set.
            instance.RenderWithShader((Shader)shaderIn.Value, (String)replacementTagIn.Value);
            shaderOut.Value = shaderIn.Value;
            replacementTagOut.Value = replacementTagIn.Value;
            result.Value = instance;
            ActivateTrigger();
        }
    }


}
