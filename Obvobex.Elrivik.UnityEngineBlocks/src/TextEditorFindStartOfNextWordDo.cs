/*
 * Wraps TextEditor.FindStartOfNextWord as a logic block. In checks the editor input, asks the
 * editor for the next word start from index p, writes that index to result and passes p through
 * unchanged to pOut.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("FindStartOfNextWord", "UnityEngine/TextEditor", ParentName = "TextEditor Do")]
    [VisualLogicBlockDescription(
        "TextEditor.FindStartOfNextWord()\r\n" +
        "\r\n" +
        "Input parameters:\r\n" +
        " - TextEditor Instance (TextEditor)\r\n" +
        " - p (Int32)\r\n" +
        "\r\n" +
        "Output parameters:\r\n" +
        " - p (Int32)\r\n" +
        " - result (Int32)\r\n")]
    public class TextEditorFindStartOfNextWordDo : LogicBlock
    {
        public Variable TextEditorIn;

        [Parameter(VariableType.Out, typeof(String),
            Name = "Error Message")]
        public Variable errorMessage;

        public Variable pIn;
        public Variable pOut;

        [Parameter(VariableType.Out, typeof(int),
            Name = "result")]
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

            // The cast throws for a p value that cannot be cast to int, and no catch routes that
            // to the Error trigger.
            result.Value = textEditor.FindStartOfNextWord((int) pIn.Value);
            // pOut mirrors the p that was passed in, not the position that was found; only result
            // holds that position.
            pOut.Value = pIn.Value;
            // Activate output trigger
            ActivateTrigger();
        }
    }
}
