/*
 * Wraps TextEditor.SelectToEndOfPreviousWord as a logic block. In checks the editor input, runs
 * the call on it, exposes the same editor on result and calls ActivateTrigger with no name. An
 * unusable input sets the error text and fires Error instead.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(
        "TextEditor.SelectToEndOfPreviousWord()\r\n" +
        "\r\n" +
        "Input parameters:\r\n" +
        " - TextEditor Instance (TextEditor)\r\n" +
        "\r\n")]
    [VisualLogicBlock("SelectToEndOfPreviousWord", "UnityEngine/TextEditor", ParentName = "TextEditor Do")]
    public class TextEditorSelectToEndOfPreviousWordDo : LogicBlock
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
            // The as cast gives null both for an empty input and for a non-TextEditor value, so
            // either one stops here before the editor is touched.
            if (textEditor == null)
            {
                errorMessage.Value = "TextEditor Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            textEditor.SelectToEndOfPreviousWord();
            result.Value = textEditor;

            // Activate output trigger
            ActivateTrigger();
        }
    }
}
