/*
 * Wraps Unity's TextEditor.Backspace as a visual logic block. In reads the editor from
 * TextEditorIn, stores the returned flag in result, then fires one of two output paths depending
 * on that flag.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Backspace", "UnityEngine/TextEditor",  ParentName="TextEditor Do")]
	[VisualLogicBlockDescription("TextEditor.Backspace()\r\n\r\nInput parameters:\r\n - TextEditor Instance (TextEditor)\r\n\r\nOutput parameters:\r\n - result (Boolean)\r\n")]
	public class TextEditorBackspaceDo:LogicBlock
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

        // Entry trigger for TextEditorBackspaceDo
        [EntryTrigger]
        public void In()
        {
			// The value is cast directly rather than with as, so TextEditorIn must hold a
			// TextEditor when the block runs.
			UnityEngine.TextEditor instance=(UnityEngine.TextEditor)TextEditorIn.Value;
			result.Value=instance.Backspace();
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
