/*
 * Wraps TextEditor.IsOverSelection as a branching logic block. In asks the editor whether the
 * cursor position lies over its selection, stores the bool on result and echoes the position to
 * cursorPositionOut. It then chooses an output trigger from that bool.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(
        "TextEditor.IsOverSelection()\r\n" +
        "\r\n" +
        "Input parameters:\r\n" +
        " - TextEditor Instance (TextEditor)\r\n" +
        " - cursorPosition (Vector2)\r\n" +
        "\r\n" +
        "Output parameters:\r\n" +
        " - cursorPosition (Vector2)\r\n" +
        " - result (Boolean)\r\n")]
    [VisualLogicBlock("IsOverSelection", "UnityEngine/TextEditor", ParentName = "TextEditor Do")]
    public class TextEditorIsOverSelectionDo : LogicBlock
    {
        public Variable TextEditorIn;

        [Parameter(VariableType.Out, typeof(String),
            Name = "Error Message")]
        public Variable errorMessage;

        public Variable cursorPositionIn;
        public Variable cursorPositionOut;

        
        [Parameter(VariableType.Out, typeof(bool),
            Name = "result")]
        public Variable result;


        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // This is a direct cast, not an as cast, so an input of another type throws here. This
            // block registers no Error trigger to take that case.
            var textEditor = (UnityEngine.TextEditor) TextEditorIn.Value;
            result.Value = textEditor.IsOverSelection((UnityEngine.Vector2)cursorPositionIn.Value);
            // Both outputs are filled before either trigger fires, so the blocks on the TRUE and
            // FALSE branches can read result and the echoed position.
            cursorPositionOut.Value = cursorPositionIn.Value;
            // Activate output trigger
            if ((bool) result.Value)
                ActivateTrigger();
            else
                ActivateTrigger("FALSE");
        }
    }
}
