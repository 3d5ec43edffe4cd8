/*
 * Exposes GetComponentsInParent(Type) on a Camera as an obsolete logic block. In collects the
 * components of type tIn on the camera's GameObject and its ancestors into a Component[] in
 * result, and copies tIn to tOut. It then calls ActivateTrigger() with no name; a missing camera
 * sets errorMessage and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponentsInParent", "UnityEngine/Camera", ParentName = "[Inherited] Camera Do")]
    [VisualLogicBlockDescription("Camera.GetComponentsInParent()\r\n\r\nInput parameters:\r\n - Camera Instance (Camera)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
    [Obsolete]
    public class CameraGetComponentsInParentDo: LogicBlock
    {
        public Variable CameraIn;
        [Parameter(VariableType.OutParameter, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
        [Parameter(VariableType.InParameter, typeof(Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.OutParameter, typeof(Type), Name = "t")]
        public Variable tOut;
        [Parameter(VariableType.OutParameter, typeof(Component[]), Name = "result")]
        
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
            
            // This overload leaves inactive parents out of the search, and no match yields an
            // empty array while the unnamed trigger still fires.
            result.Value = instance.GetComponentsInParent((Type)tIn.Value);
            tOut.Value = tIn.Value;
            
            ActivateTrigger();
        }
    }
}
