/*
 * Wraps Unity's GUI.FocusControl as a graph block. Entering In moves keyboard focus to the control
 * named by the name input and echoes that name to the name output. It then fires Exit and any
 * custom triggers.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <description>
    /// GUI.FocusControl()
    ///
    /// Input parameters:
    /// - name (String)
    ///
    /// Output parameters:
    /// - name (String)
    /// </description>
    [VisualLogicBlockAttribute("FocusControl", "UnityEngine/GUI", ParentName = "GUI Do")]
    [VisualLogicBlockDescriptionAttribute("GUI.FocusControl()\r\n\r\nInput parameters:\r\n - name (String)\r\n\r\nOutput parameters:\r\n - name (String)\r\n")]
    public class GUIFocusControlDo : LogicBlock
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
            // Focus can only reach a control that was named with GUI.SetNextControlName, as
            // GUISetNextControlNameDo does. An unmatched name moves focus to no control of this
            // graph.
            GUI.FocusControl((string)nameIn.Value);
            // The name is echoed before the triggers fire, so blocks after Exit already see it.
            nameOut.Value = nameIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers() { return true; }
    }
}
