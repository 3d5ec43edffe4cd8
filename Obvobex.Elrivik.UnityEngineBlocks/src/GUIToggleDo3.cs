/*
 * Draws a text-labeled checkbox in a caller-given GUIStyle via GUI.Toggle and branches on the
 * state it returns. result holds the new state, and position, value, text and style are echoed to
 * outputs unchanged. Then either the parameterless trigger fires for true or FALSE fires for
 * false. The block registers those two outputs instead of Exit and skips custom triggers. No state
 * is kept, so value has to be wired from result for a click to last beyond one frame.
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
    /// - style (GUIStyle)
    ///
    /// Output parameters:
    /// - position (Rect)
    /// - value (Boolean)
    /// - text (String)
    /// - style (GUIStyle)
    /// - result (Boolean)
    /// </description>
    [VisualLogicBlockAttribute("Toggle", "UnityEngine/GUI", ParentName = "GUI Do")]
    [VisualLogicBlockDescriptionAttribute("GUI.Toggle()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - value (Boolean)\r\n - text (String)\r\n - style (GUIStyle)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - value (Boolean)\r\n - text (String)\r\n - style (GUIStyle)\r\n - result (Boolean)\r\n")]
    public class GUIToggleDo3 : LogicBlock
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
        [Parameter(VariableType.Input, typeof(GUIStyle), Name = "style")]
        public Variable styleIn;
        [Parameter(VariableType.Output, typeof(GUIStyle), Name = "style")]
        public Variable styleOut;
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
            // result is the state after this frame's input. For example, value true with no click
            // keeps result true, while a click makes it false. The style changes only how the
            // checkbox and label are drawn. The Rect and bool casts throw on unset inputs before
            // any output is written.
            result.Value = GUI.Toggle((Rect)positionIn.Value, (bool)valueIn.Value, (string)textIn.Value, (GUIStyle)styleIn.Value);
            positionOut.Value = positionIn.Value;
            valueOut.Value = valueIn.Value;
            textOut.Value = textIn.Value;
            styleOut.Value = styleIn.Value;

            // The branch depends on the current state, not on a change, so while the checkbox
            // stays on the true path runs each call. All outputs are set beforehand, so either
            // branch sees them.
            if ((bool)result.Value) ActivateTrigger();
            else ActivateTrigger("FALSE");
        }
    }
}
