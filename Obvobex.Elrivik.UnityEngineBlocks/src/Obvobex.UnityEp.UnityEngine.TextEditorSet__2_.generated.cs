/*
 * Assigns selectPos on a TextEditor when In fires and forwards the editor to TextEditorOut; both
 * the Exit and Error triggers are registered up front in OnInitializeDefaultData.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("selectPos", "UnityEngine/TextEditor", ParentName="TextEditor Set")]
	[VisualLogicBlockDescription("Sets selectPos (Int32) field of TextEditor")]
	public class TextEditorselectPosSet: LogicBlock
	{
		public Variable TextEditorIn;
		public Variable selectPosIn;
		public Variable TextEditorOut;
		[Parameter(VariableType.Out, typeof(String), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			TextEditor instance = TextEditorIn.Value as TextEditor;

			// The as-cast turns null and wrong types alike into null, so both take the Error
			// branch.
			if (instance != null)
			{
				instance.selectPos = (int)(selectPosIn.Value);
				TextEditorOut.Value = instance;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "TextEditor is NULL";
				ActivateTrigger("Error");
			}
		}
	}
}
