/*
 * Exposes GetComponentInParent(Type) on a Camera as an obsolete logic block. In searches from the
 * camera's GameObject up through its parents for a component of type tIn, writes the match to
 * result and copies tIn to tOut. It then calls ActivateTrigger() with no name; a missing camera
 * sets errorMessage and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
	[VisualLogicBlock("GetComponentInParent", "UnityEngine/Camera", ParentName = "[Inherited] Camera Do")]
    [VisualLogicBlockDescription("Camera.GetComponentInParent()\r\n\r\nInput parameters:\r\n - Camera Instance (Camera)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
    public class CameraGetComponentInParentDo: LogicBlock
    {
        public Variable CameraIn;
        [Parameter(VariableType.OutParameter, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
        [Parameter(VariableType.InParameter, typeof(Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.OutParameter, typeof(Type), Name = "t")]
        public Variable tOut;
        [Parameter(VariableType.OutParameter, typeof(Component), Name = "result")]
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
            
            // No match gives a null result, yet control still leaves through the unnamed trigger,
            // so downstream blocks must test result themselves.
            result.Value = instance.GetComponentInParent((Type)tIn.Value);
            tOut.Value = tIn.Value;
            
            ActivateTrigger();
        }
    }
}
