/*
 * Wraps TextEditor.MoveCursorToPosition as a logic block. In checks the editor input, passes the
 * cursorPosition vector to it, echoes the vector to cursorPositionOut, exposes the same editor on
 * result and calls ActivateTrigger with no name.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("MoveCursorToPosition", "UnityEngine/TextEditor", ParentName = "TextEditor Do")]
    [VisualLogicBlockDescription(
        "TextEditor.MoveCursorToPosition()\r\n" +
        "\r\n" +
        "Input parameters:\r\n" +
        " - TextEditor Instance (TextEditor)\r\n" +
        " - cursorPosition (Vector2)\r\n" +
        "\r\n" +
        "Output parameters:\r\n" +
        " - cursorPosition (Vector2)\r\n")]
    public class TextEditorMoveCursorToPositionDo : LogicBlock
    {
        public Variable TextEditorIn;

        [Parameter(VariableType.Out, typeof(String),
                Name = "Error Message")]
        public Variable errorMessage;
        
        public Variable cursorPositionIn;
        public Variable cursorPositionOut;
        public Variable result;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var textEditor = TextEditorIn.Value as UnityEngine.TextEditor;
            // An empty input, or one that holds another type, fails the as cast and goes to Error.
            if (textEditor == null)
            {
                errorMessage.Value = "TextEditor Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The outputs are assigned only after this call returns. If the Vector2 cast or the
            // call throws, cursorPositionOut and result keep their previous values.
            textEditor.MoveCursorToPosition((UnityEngine.Vector2)cursorPositionIn.Value);
            cursorPositionOut.Value = cursorPositionIn.Value;
            result.Value = textEditor;

            // Activate output trigger
            ActivateTrigger();
        }
    }
}
