/*
 * Follows the same flow as the Type-based GetComponent block, but typeIn holds a String, so the
 * component is looked up by type name. result gets the match and typeOut gets the name. Then
 * ActivateTrigger() fires with no name, or Error fires if the camera is missing.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlock("GetComponent", "UnityEngine/Camera", ParentName = "[Inherited] Camera Do")]
    [VisualLogicBlockDescription("Camera.GetComponent()\r\n\r\nInput parameters:\r\n - Camera Instance (Camera)\r\n - type (String)\r\n\r\nOutput parameters:\r\n - type (String)\r\n - result (Component)\r\n")]
    public class CameraGetComponentDo1: LogicBlock
    {
        public Variable CameraIn;
        [Parameter(VariableType.OutParameter, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
        [Parameter(VariableType.InParameter, typeof(String), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.OutParameter, typeof(String), Name = "type")]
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
            
            // The (String) cast is a reference conversion, so a value of any other type throws
            // InvalidCastException before result or typeOut is set.
            result.Value = instance.GetComponent((String)typeIn.Value);
            typeOut.Value = typeIn.Value;
            
            ActivateTrigger();
        }
    }
}
