/*
 * Exposes GetComponentsInChildren(Type, bool) on a Camera as an obsolete logic block. In collects
 * the components of type tIn on the camera's GameObject and its children into result, with
 * includeInactive deciding whether inactive children count. Both inputs are copied to their
 * outputs, then ActivateTrigger() fires with no name; a missing camera fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
	[VisualLogicBlock("GetComponentsInChildren", "UnityEngine/Camera", ParentName = "[Inherited] Camera Do")]
    [VisualLogicBlockDescription("Camera.GetComponentsInChildren()\r\n\r\nInput parameters:\r\n - Camera Instance (Camera)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
    public class CameraGetComponentsInChildrenDo1: LogicBlock
    {
        public Variable CameraIn;
        [Parameter(VariableType.OutParameter, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
        [Parameter(VariableType.InParameter, typeof(Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.OutParameter, typeof(Type), Name = "t")]
        public Variable tOut;
        [Parameter(VariableType.InParameter, typeof(Boolean), Name = "includeInactive")]
        public Variable includeInactiveIn;
        [Parameter(VariableType.OutParameter, typeof(Boolean), Name = "includeInactive")]
        public Variable includeInactiveOut;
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
            
            // (Boolean) unboxing needs a boxed bool, so null or another type throws before result
            // is set. If only two children hold a match, one active and one inactive, true gives
            // an array of 2 and false an array of 1.
            result.Value = instance.GetComponentsInChildren((Type)tIn.Value , (Boolean)includeInactiveIn.Value);
            tOut.Value = tIn.Value;
            includeInactiveOut.Value = includeInactiveIn.Value;
            ActivateTrigger();
        }
    }
}
