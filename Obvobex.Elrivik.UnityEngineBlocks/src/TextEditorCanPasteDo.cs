/*
 * Exposes TextEditor.CanPaste to the logic graph. In queries the editor, keeps the Boolean answer
 * in result and branches on it, taking the FALSE trigger when the answer is false.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("TextEditor.CanPaste()\r\n\r\nInput parameters:\r\n - TextEditor Instance (TextEditor)\r\n\r\nOutput parameters:\r\n - result (Boolean)\r\n")]
	[VisualLogicBlock("CanPaste", "UnityEngine/TextEditor",  ParentName="TextEditor Do")]
	public class TextEditorCanPasteDo:LogicBlock
	{
		public Variable TextEditorIn; 

        [Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
        
        public Variable errorMessage;

		[Parameter(VariableType.Out, typeof(System.Boolean), Name="result")]
		public Variable result; 

		public override void OnInitializeDefaultData()
        {
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
        }

        // Entry trigger for TextEditorCanPasteDo
        [EntryTrigger]
        public void In()
        {
			UnityEngine.TextEditor instance=(UnityEngine.TextEditor)TextEditorIn.Value;
			// The boxed bool is unboxed again on the next line, so result must hold a
			// System.Boolean at that point for the branch to work.
			result.Value=instance.CanPaste();
			if((System.Boolean)result.Value==true)
			{
				ActivateTrigger();
				return;
			}
			ActivateTrigger("FALSE");
			return;
        }
	}

}
