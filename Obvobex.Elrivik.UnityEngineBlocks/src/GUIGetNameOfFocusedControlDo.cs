/*
 * Reads which named IMGUI control has keyboard focus and puts it on the result output. It then
 * fires Exit and any custom triggers; the block takes no inputs.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <description>
    /// GUI.GetNameOfFocusedControl()
    ///
    /// Output parameters:
    /// - result (String)
    /// </description>
    [VisualLogicBlockAttribute("GetNameOfFocusedControl", "UnityEngine/GUI", ParentName = "GUI Do")]
    [VisualLogicBlockDescriptionAttribute("GUI.GetNameOfFocusedControl()\r\n\r\nOutput parameters:\r\n - result (String)\r\n")]
    public class GUIGetNameOfFocusedControlDo : LogicBlock
    {
        [Parameter(VariableType.Output, typeof(string), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // Only names given through GUI.SetNextControlName can come back here. result is
            // written before the triggers, so blocks fired by them read this call's value.
            result.Value = GUI.GetNameOfFocusedControl();
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers() { return true; }
    }
}
