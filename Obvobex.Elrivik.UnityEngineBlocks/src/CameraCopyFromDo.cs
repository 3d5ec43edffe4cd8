/*
 * Exposes Camera.CopyFrom as a logic block. In copies the settings of the other camera onto the
 * camera instance, copies other to otherOut and puts the target camera in result. It then calls
 * ActivateTrigger() with no name; a missing target sets errorMessage and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("CopyFrom", "UnityEngine/Camera", ParentName = "Camera Do")]
    [VisualLogicBlockDescription("Camera.CopyFrom()\r\n\r\nInput parameters:\r\n - Camera Instance (Camera)\r\n - other (Camera)\r\n\r\nOutput parameters:\r\n - other (Camera)\r\n")]
    public class CameraCopyFromDo: LogicBlock
    {
        public Variable CameraIn;
        [Parameter(VariableType.OutParameter, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
        
        public Variable otherIn;
        public Variable otherOut;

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
            // The as cast turns both null and a value that is not a Camera into null, so either
            // one takes the Error path with no outputs written.
            if (instance == null) { errorMessage.Value = "Camera Instance is NULL"; ActivateTrigger("Error"); return; }
            
            instance.CopyFrom((Camera)otherIn.Value);
            otherOut.Value = otherIn.Value;
            result.Value = instance;
            
            ActivateTrigger();
        }
    }
}
