/*
 * Wraps TextEditor.MouseDragSelectsWholeWords as a logic block. In checks the editor input, passes
 * the on flag to it, echoes the flag to onOut, exposes the same editor on result and calls
 * ActivateTrigger with no name.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(
        "TextEditor.MouseDragSelectsWholeWords()\r\n" +
        "\r\n" +
        "Input parameters:\r\n" +
        " - TextEditor Instance (TextEditor)\r\n" +
        " - on (Boolean)\r\n" +
        "\r\n" +
        "Output parameters:\r\n" +
        " - on (Boolean)\r\n")]
    [VisualLogicBlock("MouseDragSelectsWholeWords", "UnityEngine/TextEditor", ParentName = "TextEditor Do")]
    public class TextEditorMouseDragSelectsWholeWordsDo : LogicBlock
    {
        public Variable TextEditorIn;

        [Parameter(VariableType.Out, typeof(String),
                Name = "Error Message")]
        public Variable errorMessage;
        
        public Variable onIn;
        public Variable onOut;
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
            // A null input and a non-TextEditor value both fail this as cast. Each sets the
            // message and fires Error, leaving onOut and result as they were.
            if (textEditor == null)
            {
                errorMessage.Value = "TextEditor Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // The flag must cast to bool; any other value throws here instead of reaching Error.
            textEditor.MouseDragSelectsWholeWords((bool)onIn.Value);
            onOut.Value = onIn.Value;
            result.Value = textEditor;

            // Activate output trigger
            ActivateTrigger();
        }
    }
}
