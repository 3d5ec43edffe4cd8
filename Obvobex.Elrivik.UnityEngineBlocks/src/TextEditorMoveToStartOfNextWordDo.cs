/*
 * Wraps the parameterless TextEditor.MoveToStartOfNextWord as a logic block. In checks the editor
 * input, runs that call on it, places the same editor on result and calls ActivateTrigger with no
 * name.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(
        "TextEditor.MoveToStartOfNextWord()\r\n" +
        "\r\n" +
        "Input parameters:\r\n" +
        " - TextEditor Instance (TextEditor)\r\n" +
        "\r\n")]
    [VisualLogicBlock("MoveToStartOfNextWord", "UnityEngine/TextEditor", ParentName = "TextEditor Do")]
    public class TextEditorMoveToStartOfNextWordDo : LogicBlock
    {
        public Variable TextEditorIn;

        [Parameter(VariableType.Out, typeof(String),
                Name = "Error Message")]
        public Variable errorMessage;
        
        /// <summary>
        /// Holds the editor instance itself after the call, since the wrapped method returns
        /// nothing.
        /// </summary>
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
            // The as cast turns both a missing input and a non-TextEditor value into null. Either
            // one leaves result unchanged and fires Error.
            if (textEditor == null)
            {
                errorMessage.Value = "TextEditor Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            textEditor.MoveToStartOfNextWord();
            result.Value = textEditor;

            // Activate output trigger
            ActivateTrigger();
        }
    }
}
