/*
 * Exposes GUIText.GetInstanceID as a visual logic block. In fires Error with a message when the
 * GUIText input is missing or of another type. Otherwise it writes the object's integer instance
 * ID to result and fires the unnamed trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;
using Obvobex.Elrivik.UnityEngineBlocks;
	
namespace Obvobex.Elrivik.UnityEngineBlocks {
    [VisualLogicBlock("GetInstanceID", "UnityEngine/GUIText",
        ParentName = "[Inherited] GUIText Do")]
    [VisualLogicBlockDescription(@"GUIText.GetInstanceID()

Input parameters:
 - GUIText Instance (GUIText)

Output parameters:
 - result (Int32)
")]
    [Obsolete]
    public class GUITextGetInstanceIDDo : LogicBlock {
        
        [Parameter(VariableType.Input, typeof(GUIText), Name = "GUIText Instance")]
        public Variable GUITextIn;
        
        [Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        
        [Parameter(VariableType.Output, typeof(Int32), Name = "result")]
        public Variable result;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        
        [EntryTrigger]
        public void In()
        {
            GUIText val = GUITextIn.Value as GUIText;
            // The as cast gives null both for an empty input and for a value that is not a
            // GUIText.
            if (val == null) {
                errorMessage.Value = "GUIText Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            
            // Unlike the message blocks in this namespace, nothing is echoed back; the only output
            // is the Int32 ID, which is set only on success.
            result.Value = val.GetInstanceID();
            ActivateTrigger();
        }
    }
}
