/*
 * Calls TextEditor.MoveSelectionToAltCursor on the wired editor. It then forwards that editor
 * through result and continues on the default trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("TextEditor.MoveSelectionToAltCursor()\r\n\r\nInput parameters:\r\n - TextEditor Instance (TextEditor)\r\n\r\n")]
	[VisualLogicBlock("MoveSelectionToAltCursor", "UnityEngine/TextEditor",  ParentName="TextEditor Do")]
	public class TextEditorMoveSelectionToAltCursorDo:LogicBlock
	{
		public Variable TextEditorIn; 

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        
        public Variable errorMessage;

		public Variable result; 

		public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

        // Entry trigger for TextEditorMoveSelectionToAltCursorDo
        [EntryTrigger]
        public void In()
        {
			UnityEngine.TextEditor instance=TextEditorIn.Value as UnityEngine.TextEditor;
			// Nothing in this block sets the alternate cursor, so the call acts on whatever state
			// the editor already carries; a missing or wrong-typed input goes to Error instead.
			if(instance==null){errorMessage.Value="TextEditor Instance is NULL";ActivateTrigger("Error");return;}
			instance.MoveSelectionToAltCursor();
			result.Value=instance;
			ActivateTrigger();
        }
	}

}
