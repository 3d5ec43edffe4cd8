/*
 * Draws a multi-line text box with GUI.TextArea that limits how many characters it holds, and
 * writes the edited text to result. Position, text and the length limit are copied unchanged to
 * matching outputs. Exit and any custom triggers then fire. Nothing is stored between calls, so
 * the graph must return result into the text input each frame to keep an edit.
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
    ///
    /// Output parameters:
    /// - position (Rect)
    /// - text (String)
    /// - maxLength (Int32)
    /// - result (String)
    /// </description>
    [VisualLogicBlockAttribute("TextArea", "UnityEngine/GUI", ParentName = "GUI Do")]
    [VisualLogicBlockDescriptionAttribute("GUI.TextArea()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - text (String)\r\n - maxLength (Int32)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - text (String)\r\n - maxLength (Int32)\r\n - result (String)\r\n")]
    public class GUITextAreaDo1 : LogicBlock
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
        [Parameter(VariableType.Output, typeof(string), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
        }

        [EntryTrigger]
        public void In()
        {
            // maxLength caps the returned text. With text "hello" and maxLength 5, extra typed
            // characters are dropped and result stays "hello". The Rect and int casts expect
            // exactly those types, so unset inputs throw before any output changes.
            result.Value = GUI.TextArea((Rect)positionIn.Value, (string)textIn.Value, (int)maxLengthIn.Value);
            positionOut.Value = positionIn.Value;
            textOut.Value = textIn.Value;
            // maxLengthOut echoes the limit as given; textOut likewise keeps the pre-edit text,
            // leaving result as the only edited value.
            maxLengthOut.Value = maxLengthIn.Value;
            ActivateTrigger();
            ActivateCustomTriggers();
        }

        public override bool GetUseCustomTriggers() { return true; }
    }
}
