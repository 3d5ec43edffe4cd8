/*
 * Draws a multi-line text box with GUI.TextArea at the given rect in the default style, and writes
 * the edited text to result. Position and text are echoed unchanged to their outputs before Exit
 * and any custom triggers fire. This leaves both the original and the edited text available
 * downstream.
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
    ///
    /// Output parameters:
    /// - position (Rect)
    /// - text (String)
    /// - result (String)
    /// </description>
    [VisualLogicBlockAttribute("TextArea", "UnityEngine/GUI", ParentName = "GUI Do")]
    [VisualLogicBlockDescriptionAttribute("GUI.TextArea()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - text (String)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - text (String)\r\n - result (String)\r\n")]
    public class GUITextAreaDo : LogicBlock
    {
        [Parameter(VariableType.Input, typeof(Rect), Name = "position")]
        public Variable positionIn;
        [Parameter(VariableType.Output, typeof(Rect), Name = "position")]
        public Variable positionOut;
        [Parameter(VariableType.Input, typeof(string), Name = "text")]
        public Variable textIn;
        [Parameter(VariableType.Output, typeof(string), Name = "text")]
        public Variable textOut;
        [Parameter(VariableType.Output, typeof(string), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // GUI.TextArea returns the text after this frame's keystrokes. The block keeps no
            // copy, so edits survive only if result is fed back in as text on the next call. An
            // unset position cannot be cast to Rect and throws here before any output is written.
            result.Value = GUI.TextArea((Rect)positionIn.Value, (string)textIn.Value);
            positionOut.Value = positionIn.Value;
            textOut.Value = textIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers() { return true; }
    }
}
