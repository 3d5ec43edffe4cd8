/*
 * Runs TextEditor.DeleteSelection on the connected editor and routes flow by its Boolean return.
 * That value is stored in result so later blocks can read it after either trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("DeleteSelection", "UnityEngine/TextEditor",  ParentName="TextEditor Do")]
	[VisualLogicBlockDescription("TextEditor.DeleteSelection()\r\n\r\nInput parameters:\r\n - TextEditor Instance (TextEditor)\r\n\r\nOutput parameters:\r\n - result (Boolean)\r\n")]
	public class TextEditorDeleteSelectionDo:LogicBlock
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

        // Entry trigger for TextEditorDeleteSelectionDo
        [EntryTrigger]
        public void In()
        {
			UnityEngine.TextEditor instance=(UnityEngine.TextEditor)TextEditorIn.Value;
			// Unity returns false when nothing is selected, because the cursor and select index
			// are equal; the text is then unchanged and the FALSE path runs.
			result.Value=instance.DeleteSelection();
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
