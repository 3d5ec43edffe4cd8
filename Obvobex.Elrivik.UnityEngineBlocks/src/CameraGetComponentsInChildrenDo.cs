/*
 * Exposes GetComponentsInChildren(Type) on a Camera as an obsolete logic block. In gathers the
 * components of type tIn on the camera's GameObject and its active children into a Component[] in
 * result, and copies tIn to tOut. It then calls ActivateTrigger() with no name; a missing camera
 * sets errorMessage and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/Camera", ParentName = "[Inherited] Camera Do")]
    [VisualLogicBlockDescription("Camera.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - Camera Instance (Camera)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
    [Obsolete]
    public class CameraGetComponentsInChildrenDo: LogicBlock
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
            
            // Unity returns an empty array when nothing matches, and this overload leaves inactive
            // children out of the search.
            result.Value = instance.GetComponentsInChildren((Type)tIn.Value);
            tOut.Value = tIn.Value;
            
            ActivateTrigger();
        }
    }
}
