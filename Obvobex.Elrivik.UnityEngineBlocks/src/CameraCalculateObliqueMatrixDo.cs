/*
 * Exposes Camera.CalculateObliqueMatrix as a logic block. In reads the camera and the Vector4 clip
 * plane, stores Unity's Matrix4x4 in result, and copies the plane to clipPlaneOut. It then calls
 * ActivateTrigger() with no name; a missing camera instead sets errorMessage and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("CalculateObliqueMatrix", "UnityEngine/Camera", ParentName = "Camera Do")]
    [VisualLogicBlockDescription("Camera.CalculateObliqueMatrix()\r\n\r\nInput parameters:\r\n - Camera Instance (Camera)\r\n - clipPlane (Vector4)\r\n\r\nOutput parameters:\r\n - clipPlane (Vector4)\r\n - result (Matrix4x4)\r\n")]
    public class CameraCalculateObliqueMatrixDo: LogicBlock
    {
        public Variable CameraIn;
        [Parameter(VariableType.OutParameter, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
        
        public Variable clipPlaneIn;
        public Variable clipPlaneOut;

        public Variable result;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var instance = CameraIn.Value as Camera;
            if (instance == null) { errorMessage.Value = "Camera Instance is NULL"; ActivateTrigger("Error"); return; }
            
            // Unboxing with (Vector4) needs a boxed Vector4, so null throws NullReferenceException
            // and any other type throws InvalidCastException, both before any output is written.
            result.Value = instance.CalculateObliqueMatrix((Vector4)clipPlaneIn.Value);
            clipPlaneOut.Value = clipPlaneIn.Value;
            
            ActivateTrigger();
        }
    }
}
