/*
 * Wraps TextEditor.SelectRight as a logic block. In checks the editor input, runs the call on it,
 * puts the same editor on result and calls ActivateTrigger with no name.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(
        "TextEditor.SelectRight()\r\n" +
        "\r\n" +
        "Input parameters:\r\n" +
        " - TextEditor Instance (TextEditor)\r\n" +
        "\r\n")]
    [VisualLogicBlock("SelectRight", "UnityEngine/TextEditor", ParentName = "TextEditor Do")]
    public class TextEditorSelectRightDo : LogicBlock
    {
        public Variable TextEditorIn;

        [Parameter(VariableType.Out, typeof(String),
                Name = "Error Message")]
        public Variable errorMessage;
        
        /// <summary>
        /// Receives the editor instance after the call rather than a return value, so the same
        /// editor can be chained into further TextEditor blocks.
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
            // An empty input and a non-TextEditor value both become null here and take the Error
            // path.
            if (textEditor == null)
            {
                errorMessage.Value = "TextEditor Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            textEditor.SelectRight();
            result.Value = textEditor;

            // Activate output trigger
            ActivateTrigger();
        }
    }
}
