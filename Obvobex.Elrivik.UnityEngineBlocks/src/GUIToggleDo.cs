/*
 * Draws a labeled checkbox with GUI.Toggle and routes flow by its new state. result gets the state
 * after this frame's input, and the position, value and text inputs are echoed to outputs. Then
 * one of two registered outputs fires. Unlike the Exit-based GUI blocks, it registers TRUE and
 * FALSE and neither overrides GetUseCustomTriggers nor calls ActivateCustomTriggers.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <description>
    /// GUI.Toggle()
    ///
    /// Input parameters:
    /// - position (Rect)
    /// - value (Boolean)
    /// - text (String)
    ///
    /// Output parameters:
    /// - position (Rect)
    /// - value (Boolean)
    /// - text (String)
    /// - result (Boolean)
    /// </description>
    [VisualLogicBlockAttribute("Toggle", "UnityEngine/GUI", ParentName = "GUI Do")]
    [VisualLogicBlockDescriptionAttribute("GUI.Toggle()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - value (Boolean)\r\n - text (String)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - value (Boolean)\r\n - text (String)\r\n - result (Boolean)\r\n")]
    public class GUIToggleDo : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Rect), Name = "position")]
        public Variable positionIn;
        [Parameter(VariableType.Output, typeof(Rect), Name = "position")]
        public Variable positionOut;
        [Parameter(VariableType.Input, typeof(bool), Name = "value")]
        public Variable valueIn;
        [Parameter(VariableType.Output, typeof(bool), Name = "value")]
        public Variable valueOut;
        [Parameter(VariableType.Input, typeof(string), Name = "text")]
        public Variable textIn;
        [Parameter(VariableType.Output, typeof(string), Name = "text")]
        public Variable textOut;
        [Parameter(VariableType.Output, typeof(bool), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // value is the state drawn before input and result the state after it. For example,
            // value false plus a click this frame gives result true, and without a click result
            // stays false.
            result.Value = GUI.Toggle((Rect)positionIn.Value, (bool)valueIn.Value, (string)textIn.Value);
            positionOut.Value = positionIn.Value;
            valueOut.Value = valueIn.Value;
            textOut.Value = textIn.Value;

            // The branch tests result, not whether it changed, so a checkbox left on takes the
            // true path on every call. A true result goes through the parameterless
            // ActivateTrigger(), and a false one names the FALSE trigger registered above.
            if ((bool)result.Value) ActivateTrigger();
            else ActivateTrigger("FALSE");
        }
    }
}
