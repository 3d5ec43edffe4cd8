/*
 * Exposes GetComponent(Type) on a Camera as an obsolete logic block. In looks up a component of
 * the type in typeIn on the camera's GameObject, stores it in result and copies the type to
 * typeOut. It then calls ActivateTrigger() with no name; a missing camera sets errorMessage and
 * fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
	[VisualLogicBlock("GetComponent", "UnityEngine/Camera", ParentName = "[Inherited] Camera Do")]
    [VisualLogicBlockDescription("Camera.GetComponent()\r\n\r\nInput parameters:\r\n - Camera Instance (Camera)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component)\r\n")]
    public class CameraGetComponentDo: LogicBlock
    {
        public Variable CameraIn;
        [Parameter(VariableType.OutParameter, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
        [Parameter(VariableType.InParameter, typeof(Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.OutParameter, typeof(Type), Name = "type")]
        public Variable typeOut;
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
            
            // Unity returns null when the GameObject has no component of that type, and the block
            // still leaves through the unnamed trigger with a null result.
            result.Value = instance.GetComponent((Type)typeIn.Value);
            typeOut.Value = typeIn.Value;
            
            ActivateTrigger();
        }
    }
}
