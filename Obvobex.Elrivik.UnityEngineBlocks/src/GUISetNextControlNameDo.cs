/*
 * Wraps GUI.SetNextControlName. Entering In attaches the name input to whichever GUI control is
 * drawn next, echoes the name to the output, and fires Exit and any custom triggers.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <description>
    /// GUI.SetNextControlName()
    ///
    /// Input parameters:
    /// - name (String)
    ///
    /// Output parameters:
    /// - name (String)
    /// </description>
    [VisualLogicBlockAttribute("SetNextControlName", "UnityEngine/GUI", ParentName = "GUI Do")]
    [VisualLogicBlockDescriptionAttribute("GUI.SetNextControlName()\r\n\r\nInput parameters:\r\n - name (String)\r\n\r\nOutput parameters:\r\n - name (String)\r\n")]
    public class GUISetNextControlNameDo : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(string), Name = "name")]
        public Variable nameIn;
        [Parameter(VariableType.Output, typeof(string), Name = "name")]
        public Variable nameOut;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // The name sticks only to the very next control drawn, so this block has to run right
            // before that control's drawing block in the same GUI pass. GUIFocusControlDo and
            // GUIGetNameOfFocusedControlDo can only work with controls named this way.
            GUI.SetNextControlName((string)nameIn.Value);
            nameOut.Value = nameIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers() { return true; }
    }
}
