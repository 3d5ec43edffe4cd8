/*
 * Wraps GUIText.HitTest(Vector3, Camera) as a visual logic block that branches on the answer. In
 * reads the GUIText, a screen position and a camera, and stores in result whether the position
 * falls on the GUIText. It passes the position and camera through to their outputs, then fires one
 * of two triggers chosen by that result.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("HitTest", "UnityEngine/GUIText", ParentName = "[Inherited] GUIText Do")]
    [VisualLogicBlockDescription("GUIText.HitTest()\r\n\r\nInput parameters:\r\n - GUIText Instance (GUIText)\r\n - screenPosition (Vector3)\r\n - camera (Camera)\r\n\r\nOutput parameters:\r\n - screenPosition (Vector3)\r\n - camera (Camera)\r\n - result (Boolean)\r\n")]
    public class GUITextHitTestDo : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(GUIText), Name = "GUIText")]
        public Variable GUITextIn;
        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.Input, typeof(Vector3), Name = "screenPosition")]
        public Variable screenPositionIn;
        [Parameter(VariableType.Output, typeof(Vector3), Name = "screenPosition")]
        public Variable screenPositionOut;
        public Variable cameraIn;
        public Variable cameraOut;
        [Parameter(VariableType.Output, typeof(Boolean), Name = "result")]
        public Variable result;

        /// <summary>
        /// Registers the TRUE and FALSE triggers that In chooses between.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            var guiTextIn = (GUIText)GUITextIn.Value;
            // Vector3 is a struct, so unboxing screenPositionIn fails if it holds null or a value
            // of any other type.
            result.Value = guiTextIn.HitTest((Vector3)screenPositionIn.Value, (Camera)cameraIn.Value);
            screenPositionOut.Value = screenPositionIn.Value;
            cameraOut.Value = cameraIn.Value;
            // Reads back the value just stored: true goes through the parameterless
            // ActivateTrigger call and false fires FALSE, so exactly one branch runs per call.
            if ((Boolean)result.Value)
                ActivateTrigger();
            else
                ActivateTrigger("FALSE");
        }
    }
}
