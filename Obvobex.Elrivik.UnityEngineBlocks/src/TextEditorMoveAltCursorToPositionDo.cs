/*
 * Wraps TextEditor.MoveAltCursorToPosition as a logic block. In checks the editor input, hands it
 * the cursorPosition vector, echoes that vector to cursorPositionOut and puts the same editor on
 * result so later blocks can keep using it. It then calls ActivateTrigger with no name.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(
        "TextEditor.MoveAltCursorToPosition()\r\n" +
        "\r\n" +
        "Input parameters:\r\n" +
        " - TextEditor Instance (TextEditor)\r\n" +
        " - cursorPosition (Vector2)\r\n" +
        "\r\n" +
        "Output parameters:\r\n" +
        " - cursorPosition (Vector2)\r\n")]
    [VisualLogicBlock("MoveAltCursorToPosition", "UnityEngine/TextEditor", ParentName = "TextEditor Do")]
    public class TextEditorMoveAltCursorToPositionDo : LogicBlock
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
            // The as cast makes a null input and a wrongly typed input look the same here. Both
            // end on Error with the outputs untouched.
            if (textEditor == null)
            {
                errorMessage.Value = "TextEditor Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // A position value that cannot be cast to Vector2 throws here rather than firing
            // Error.
            textEditor.MoveAltCursorToPosition((UnityEngine.Vector2)cursorPositionIn.Value);
            cursorPositionOut.Value = cursorPositionIn.Value;
            result.Value = textEditor;

            // Activate output trigger
            ActivateTrigger();
        }
    }
}
