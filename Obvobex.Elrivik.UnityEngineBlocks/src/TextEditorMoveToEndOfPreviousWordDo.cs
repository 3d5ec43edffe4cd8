/*
 * Wraps the parameterless TextEditor.MoveToEndOfPreviousWord as a logic block. In runs that call
 * on the editor input, publishes the same editor on result and calls ActivateTrigger with no name.
 * If the input is missing or not a TextEditor, it sets the error text and fires Error instead.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(
        "TextEditor.MoveToEndOfPreviousWord()\r\n" +
        "\r\n" +
        "Input parameters:\r\n" +
        " - TextEditor Instance (TextEditor)\r\n" +
        "\r\n")]
    [VisualLogicBlock("MoveToEndOfPreviousWord", "UnityEngine/TextEditor", ParentName = "TextEditor Do")]
    public class TextEditorMoveToEndOfPreviousWordDo : LogicBlock
    {
        public Variable TextEditorIn;

        [Parameter(VariableType.Out, typeof(String),
                Name = "Error Message")]
        public Variable errorMessage;
        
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
            if (textEditor == null)
            {
                errorMessage.Value = "TextEditor Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            textEditor.MoveToEndOfPreviousWord();
            // result is set after the call, so a downstream block that reads it gets the editor in
            // its updated state.
            result.Value = textEditor;

            // Activate output trigger
            ActivateTrigger();
        }
    }
}
