/*
 * Draws a styled, length-limited multi-line text box through GUI.TextArea and writes the edited
 * text to result. Position, text, maximum length and style are each echoed unchanged to their
 * outputs. Exit and any custom triggers then fire. The block stores nothing between calls, so the
 * graph must loop result back into the text input every frame, or each frame redraws the original
 * text and the edit is lost.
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
    /// - maxLength (Int32)
    /// - style (GUIStyle)
    ///
    /// Output parameters:
    /// - position (Rect)
    /// - text (String)
    /// - maxLength (Int32)
    /// - style (GUIStyle)
    /// - result (String)
    /// </description>
    [VisualLogicBlockAttribute("TextArea", "UnityEngine/GUI", ParentName = "GUI Do")]
    [VisualLogicBlockDescriptionAttribute("GUI.TextArea()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - text (String)\r\n - maxLength (Int32)\r\n - style (GUIStyle)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - text (String)\r\n - maxLength (Int32)\r\n - style (GUIStyle)\r\n - result (String)\r\n")]
    public class GUITextAreaDo3 : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Rect), Name = "position")]
        public Variable positionIn;
        [Parameter(VariableType.Output, typeof(Rect), Name = "position")]
        public Variable positionOut;
        [Parameter(VariableType.Input, typeof(string), Name = "text")]
        public Variable textIn;
        [Parameter(VariableType.Output, typeof(string), Name = "text")]
        public Variable textOut;
        [Parameter(VariableType.Input, typeof(int), Name = "maxLength")]
        public Variable maxLengthIn;
        [Parameter(VariableType.Output, typeof(int), Name = "maxLength")]
        public Variable maxLengthOut;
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
            // Each cast expects the input to hold exactly that type, so an unset Rect or int
            // throws here and no output or trigger runs. maxLength caps the returned text: with
            // maxLength 3 and text "abc", further typing keeps result at "abc". The style sets the
            // drawing look, which affects how much text fits in position.
            result.Value = GUI.TextArea((Rect)positionIn.Value, (string)textIn.Value, (int)maxLengthIn.Value, (GUIStyle)styleIn.Value);
            positionOut.Value = positionIn.Value;
            textOut.Value = textIn.Value;
            // The limit and style are echoed as received, and textOut keeps the pre-edit text, so
            // only result shows this frame's change.
            maxLengthOut.Value = maxLengthIn.Value;
            styleOut.Value = styleIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers() { return true; }
    }
}
