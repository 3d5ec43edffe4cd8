/*
 * Wraps TextEditor.SelectTextStart as a logic block. In checks the editor input, runs the call on
 * it, puts the same editor on result and calls ActivateTrigger with no name.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SelectTextStart", "UnityEngine/TextEditor", ParentName = "TextEditor Do")]
    [VisualLogicBlockDescription(
        "TextEditor.SelectTextStart()\r\n" +
        "\r\n" +
        "Input parameters:\r\n" +
        " - TextEditor Instance (TextEditor)\r\n" +
        "\r\n")]
    public class TextEditorSelectTextStartDo : LogicBlock
    {
        public Variable TextEditorIn;

        [Parameter(VariableType.Out, typeof(String),
                Name = "Error Message")]
        public Variable errorMessage;
        
        public Variable result;


        /// <summary>
        /// Registers Exit and Error; In fires Error by name when the editor input is missing or not
        /// a TextEditor.
        /// </summary>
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

            textEditor.SelectTextStart();
            // Set only after the call returns, so on the Error path result is left as it was.
            result.Value = textEditor;

            // Activate output trigger
            ActivateTrigger();
        }
    }
}
