/*
 * Replaces a TextEditor's content with the GUIContent from contentIn and forwards the editor, or
 * reports a null editor through errorMessage and the Error trigger.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("content", "UnityEngine/TextEditor", ParentName="TextEditor Set")]
	[VisualLogicBlockDescription("Sets content (GUIContent) field of TextEditor")]
	public class TextEditorcontentSet: LogicBlock
	{
		public Variable TextEditorIn;
		public Variable contentIn;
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
				// This is a reference cast: a null contentIn is assigned as null, while a value
				// that is not a GUIContent throws InvalidCastException.
				instance.content = (GUIContent)(contentIn.Value);
				// The output holds the same editor reference as the input, already updated.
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
