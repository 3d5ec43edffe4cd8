/*
 * Wraps TextEditor.DblClickSnap as a logic block. In checks the editor input, applies the snapping
 * input to it, echoes that input to snappingOut, puts the same editor on result and then calls
 * ActivateTrigger with no name.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("DblClickSnap", "UnityEngine/TextEditor", ParentName = "TextEditor Do")]
    [VisualLogicBlockDescription(
        "TextEditor.DblClickSnap()\r\n" +
        "\r\n" +
        "Input parameters:\r\n" +
        " - TextEditor Instance (TextEditor)\r\n" +
        " - snapping (DblClickSnapping)\r\n" +
        "\r\n" +
        "Output parameters:\r\n" +
        " - snapping (DblClickSnapping)\r\n")]
    public class TextEditorDblClickSnapDo : LogicBlock
    {
        public Variable TextEditorIn;

        [Parameter(VariableType.Out, typeof(String),
                Name = "Error Message")]
        public Variable errorMessage;
        
        public Variable snappingIn;
        public Variable snappingOut;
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
            // The as cast gives null both for an empty input and for a value that is not a
            // TextEditor. Either case sets the message and fires Error, and the other outputs keep
            // their previous values.
            if (textEditor == null)
            {
                errorMessage.Value = "TextEditor Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            // A snapping input that cannot be cast to DblClickSnapping throws here, and nothing
            // turns that into the Error trigger.
            textEditor.DblClickSnap((UnityEngine.TextEditor.DblClickSnapping)snappingIn.Value);
            snappingOut.Value = snappingIn.Value;
            result.Value = textEditor;

            // Activate output trigger
            ActivateTrigger();
        }
    }
}
