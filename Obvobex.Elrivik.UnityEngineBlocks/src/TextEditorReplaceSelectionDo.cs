/*
 * Replaces a TextEditor's selected text with a string. In resolves the editor, passes replaceIn to
 * ReplaceSelection, echoes the same string to replaceOut and forwards the editor through result.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("TextEditor.ReplaceSelection()\r\n\r\nInput parameters:\r\n - TextEditor Instance (TextEditor)\r\n - replace (String)\r\n\r\nOutput parameters:\r\n - replace (String)\r\n")]
	[VisualLogicBlock("ReplaceSelection", "UnityEngine/TextEditor",  ParentName="TextEditor Do")]
	public class TextEditorReplaceSelectionDo:LogicBlock
	{
		public Variable TextEditorIn; 

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        
        public Variable errorMessage;

		public Variable replaceIn; 

		public Variable replaceOut; 

		public Variable result; 

		public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

        // Entry trigger for TextEditorReplaceSelectionDo
        [EntryTrigger]
        public void In()
        {
			UnityEngine.TextEditor instance=TextEditorIn.Value as UnityEngine.TextEditor;
			if(instance==null){errorMessage.Value="TextEditor Instance is NULL";ActivateTrigger("Error");return;}
			// The explicit string cast accepts null but throws InvalidCastException for any other
			// type, so replaceIn must hold a string or nothing.
			instance.ReplaceSelection((System.String)replaceIn.Value);
			// Copying the input to replaceOut lets later blocks reuse the inserted text without
			// wiring back to its source.
			replaceOut.Value=(System.String)replaceIn.Value;
			result.Value=instance;
			ActivateTrigger();
        }
	}

}
