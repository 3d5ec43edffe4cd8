/*
 * Wraps TextEditor.SelectToStartOfNextWord as a logic block. In checks the editor input, runs the
 * call on it, places the same editor on result and calls ActivateTrigger with no name.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(
        "TextEditor.SelectToStartOfNextWord()\r\n" +
        "\r\n" +
        "Input parameters:\r\n" +
        " - TextEditor Instance (TextEditor)\r\n" +
        "\r\n")]
    [VisualLogicBlock("SelectToStartOfNextWord", "UnityEngine/TextEditor", ParentName = "TextEditor Do")]
    public class TextEditorSelectToStartOfNextWordDo : LogicBlock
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
            // The as cast turns both an empty input and a value of another type into null.
            var textEditor = TextEditorIn.Value as UnityEngine.TextEditor;
            // On that null, the message is set before Error fires, so listeners on Error can read
            // it; result stays unchanged.
            if (textEditor == null)
            {
                errorMessage.Value = "TextEditor Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            textEditor.SelectToStartOfNextWord();
            result.Value = textEditor;

            // Activate output trigger
            ActivateTrigger();
        }
    }
}
