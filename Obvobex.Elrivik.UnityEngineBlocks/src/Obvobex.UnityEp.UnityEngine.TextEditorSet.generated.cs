/*
 * Writes an integer into a TextEditor's pos when the In entry trigger fires, then passes the same
 * editor on through TextEditorOut. With no TextEditor, it sets an error message and fires Error
 * instead.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("pos", "UnityEngine/TextEditor", ParentName="TextEditor Set")]
	[VisualLogicBlockDescription("Sets pos (Int32) field of TextEditor")]
	public class TextEditorposSet: LogicBlock
	{
		public Variable TextEditorIn;
		public Variable posIn;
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

			if (instance != null)
			{
				// This is an unboxing cast: posIn must hold a boxed Int32, or the cast throws.
				instance.pos = (int)(posIn.Value);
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
