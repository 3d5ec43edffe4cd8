/*
 * Wraps TextEditor.SelectToPosition as a logic block. In checks the editor input, passes it the
 * cursorPosition vector, echoes that vector to cursorPositionOut, exposes the same editor on
 * result and calls ActivateTrigger with no name.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(
        "TextEditor.SelectToPosition()\r\n" +
        "\r\n" +
        "Input parameters:\r\n" +
        " - TextEditor Instance (TextEditor)\r\n" +
        " - cursorPosition (Vector2)\r\n" +
        "\r\n" +
        "Output parameters:\r\n" +
        " - cursorPosition (Vector2)\r\n")]
    [VisualLogicBlock("SelectToPosition", "UnityEngine/TextEditor", ParentName = "TextEditor Do")]
    public class TextEditorSelectToPositionDo : LogicBlock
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
            // A null input or a wrongly typed input fails the as cast. It sets the message and
            // fires Error before any output is written.
            if (textEditor == null)
            {
                errorMessage.Value = "TextEditor Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // A position value that cannot be cast to Vector2 throws here. Because the outputs are
            // set afterwards, they then keep their earlier values.
            textEditor.SelectToPosition((UnityEngine.Vector2)cursorPositionIn.Value);
            // Echoes the position that was passed in, not a position read back from the editor.
            cursorPositionOut.Value = cursorPositionIn.Value;
            result.Value = textEditor;

            // Activate output trigger
            ActivateTrigger();
        }
    }
}
