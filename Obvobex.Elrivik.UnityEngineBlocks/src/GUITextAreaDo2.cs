/*
 * Draws a multi-line text box with GUI.TextArea in a caller-supplied GUIStyle and publishes the
 * edited text as result. Position, text and style are passed through to matching outputs. Exit and
 * any custom triggers then fire. No text is kept between calls, so result must be fed back into
 * text for edits to persist across frames.
 */
using UnityEngine;
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <description>
    /// GUI.TextArea()
    ///
    /// Input parameters:
    /// - position (Rect)
    /// - text (String)
    /// - style (GUIStyle)
    ///
    /// Output parameters:
    /// - position (Rect)
    /// - text (String)
    /// - style (GUIStyle)
    /// - result (String)
    /// </description>
    [VisualLogicBlockAttribute("TextArea", "UnityEngine/GUI", ParentName = "GUI Do")]
    [VisualLogicBlockDescriptionAttribute("GUI.TextArea()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - text (String)\r\n - style (GUIStyle)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - text (String)\r\n - style (GUIStyle)\r\n - result (String)\r\n")]
    public class GUITextAreaDo2 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Rect), Name = "position")]
        public Variable positionIn;
        [Parameter(VariableType.Output, typeof(Rect), Name = "position")]
        public Variable positionOut;
        [Parameter(VariableType.Input, typeof(string), Name = "text")]
        public Variable textIn;
        [Parameter(VariableType.Output, typeof(string), Name = "text")]
        public Variable textOut;
        [Parameter(VariableType.Input, typeof(GUIStyle), Name = "style")]
        public Variable styleIn;
        [Parameter(VariableType.Output, typeof(GUIStyle), Name = "style")]
        public Variable styleOut;
        [Parameter(VariableType.Output, typeof(string), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // The style governs how the box is drawn, such as font and padding, and so how much
            // text fits inside position. The Rect cast throws on an unset position before any
            // output is assigned. The returned string reflects this frame's keystrokes.
            result.Value = GUI.TextArea((Rect)positionIn.Value, (string)textIn.Value, (GUIStyle)styleIn.Value);
            positionOut.Value = positionIn.Value;
            textOut.Value = textIn.Value;
            // styleOut forwards the style input as given, so a following drawing block can reuse
            // the same look. textOut still holds the pre-edit text.
            styleOut.Value = styleIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers() { return true; }
    }
}
