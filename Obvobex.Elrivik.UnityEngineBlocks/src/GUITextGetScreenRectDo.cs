/*
 * Wraps GUIText.GetScreenRect(Camera) as a visual logic block. In reads the GUIText and a Camera,
 * writes the screen-space Rect it returns to result, passes the camera through to cameraOut and
 * fires a trigger. With no usable GUIText it sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("GetScreenRect", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Do")]
    [VisualLogicBlockDescription("GUIText.GetScreenRect()\r\n\r\nInput parameters:\r\n - GUIText Instance (GUIText)\r\n - camera (Camera)\r\n\r\nOutput parameters:\r\n - camera (Camera)\r\n - result (Rect)\r\n")]
    public class GUITextGetScreenRectDo : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(GUIText), Name = "GUIText Instance")]
        public Variable GUITextIn;
        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        /// <summary>
        /// Holds the Camera handed to GetScreenRect; In casts it directly, so a value of another
        /// type throws InvalidCastException.
        /// </summary>
        public Variable cameraIn;
        public Variable cameraOut;
        [Parameter(VariableType.Output, typeof(Rect), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var guiTextIn = GUITextIn.Value as GUIText;
            if (guiTextIn == null)
            {
                errorMessage.Value = "GUIText Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            result.Value = guiTextIn.GetScreenRect((Camera)cameraIn.Value);
            // The camera is copied to cameraOut only after the call returns, so downstream blocks
            // can reuse the same camera.
            cameraOut.Value = cameraIn.Value;
            ActivateTrigger();
        }
    }
}
