/*
 * Wraps TextEditor.MoveWordLeft as a logic block. In calls the method on the editor input, exposes
 * the same editor on result and calls ActivateTrigger with no name. A null or non-TextEditor input
 * sets the error text and fires Error instead.
 */
using System;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(
        "TextEditor.MoveWordLeft()\r\n" +
        "\r\n" +
        "Input parameters:\r\n" +
        " - TextEditor Instance (TextEditor)\r\n" +
        "\r\n")]
    [VisualLogicBlock("MoveWordLeft", "UnityEngine/TextEditor", ParentName = "TextEditor Do")]
    public class TextEditorMoveWordLeftDo : LogicBlock
    {
        public Variable TextEditorIn;

        [Parameter(VariableType.Out, typeof(String),
                Name = "Error Message")]
        public Variable errorMessage;
        
        public Variable result;


        /// <summary>
        /// Registers the Exit and Error triggers this block offers; In fires Error by name when the
        /// editor input is bad.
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

            textEditor.MoveWordLeft();
            result.Value = textEditor;

            // Activate output trigger
            ActivateTrigger();
        }
    }
}
