/*
 * Exposes Camera.SetReplacementShader as a logic block. In() installs the shader from shaderIn,
 * with the tag from replacementTagIn, as the camera's replacement shader for later rendering. It
 * then passes both inputs through to their Out variables and returns the camera in result; a
 * missing camera goes to Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SetReplacementShader", "UnityEngine/Camera", ParentName = "Camera Do")]
    [VisualLogicBlockDescription("Camera.SetReplacementShader()\r\n\r\nInput parameters:\r\n - Camera Instance (Camera)\r\n - shader (Shader)\r\n - replacementTag (String)\r\n\r\nOutput parameters:\r\n - shader (Shader)\r\n - replacementTag (String)\r\n")]
    public class CameraSetReplacementShaderDo : LogicBlock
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
            // The setting stays on the camera until a ResetReplacementShader call or another set
            // changes it. A non-Shader or non-String input makes the cast throw before any output
            // is written.
            instance.SetReplacementShader((Shader)shaderIn.Value, (String)replacementTagIn.Value);
            shaderOut.Value = shaderIn.Value;
            replacementTagOut.Value = replacementTagIn.Value;
            result.Value = instance;
            ActivateTrigger();
        }
    }

}
