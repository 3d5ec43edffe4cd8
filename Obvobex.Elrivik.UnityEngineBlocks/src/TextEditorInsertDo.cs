/*
 * Inserts one character into a TextEditor. In resolves the editor, calls Insert with the char from
 * cIn, echoes that char to cOut and hands the editor itself on through result. A bad editor input
 * goes out on Error with a message instead of throwing.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("TextEditor.Insert()\r\n\r\nInput parameters:\r\n - TextEditor Instance (TextEditor)\r\n - c (Char)\r\n\r\nOutput parameters:\r\n - c (Char)\r\n")]
	[VisualLogicBlock("Insert", "UnityEngine/TextEditor",  ParentName="TextEditor Do")]
	public class TextEditorInsertDo:LogicBlock
	{
		public Variable TextEditorIn; 

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        
        public Variable errorMessage;

		[Parameter(VariableType.In, typeof(System.Char), Name="c")]
		public Variable cIn; 

		[Parameter(VariableType.Out, typeof(System.Char), Name="c")]
		public Variable cOut; 

		public Variable result; 

		public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
        }

        // Entry trigger for TextEditorInsertDo
        [EntryTrigger]
        public void In()
        {
			UnityEngine.TextEditor instance=TextEditorIn.Value as UnityEngine.TextEditor;
			// The as-cast yields null both for an unset input and for a value of another type, so
			// either case ends here before Insert is called.
			if(instance==null){errorMessage.Value="TextEditor Instance is NULL";ActivateTrigger("Error");return;}
			instance.Insert((System.Char)cIn.Value);
			cOut.Value=(System.Char)cIn.Value;
			result.Value=instance;
			ActivateTrigger();
        }
	}

}
