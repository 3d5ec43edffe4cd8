/*
 * Wraps TextEditor.SelectTextEnd as a logic block. In checks the editor input, runs the call on
 * it, exposes the same editor on result and calls ActivateTrigger with no name.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("SelectTextEnd", "UnityEngine/TextEditor", ParentName = "TextEditor Do")]
    [VisualLogicBlockDescription(
        "TextEditor.SelectTextEnd()\r\n" +
        "\r\n" +
        "Input parameters:\r\n" +
        " - TextEditor Instance (TextEditor)\r\n" +
        "\r\n")]
    public class TextEditorSelectTextEndDo : LogicBlock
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
            // Both a missing input and a value of another type fail the as cast. The error text is
            // written before Error fires, and result keeps its old value.
            if (textEditor == null)
            {
                errorMessage.Value = "TextEditor Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            textEditor.SelectTextEnd();
            // result is assigned after SelectTextEnd, so readers see the editor in its updated
            // state.
            result.Value = textEditor;

            // Activate output trigger
            ActivateTrigger();
        }
    }
}
