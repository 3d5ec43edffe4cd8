/*
 * Assigns the GUIStyle in styleIn to a TextEditor's style when In fires, then forwards the editor;
 * the error path leaves TextEditorOut untouched.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("style", "UnityEngine/TextEditor", ParentName="TextEditor Set")]
	[VisualLogicBlockDescription("Sets style (GUIStyle) field of TextEditor")]
	public class TextEditorstyleSet: LogicBlock
	{
		public Variable TextEditorIn;
		public Variable styleIn;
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
				// Null passes through this reference cast; only a value of another type makes it
				// throw.
				instance.style = (GUIStyle)(styleIn.Value);
				TextEditorOut.Value = instance;
				ActivateTrigger();
			}
			else
			{
				// errorMessage is written only on failure, so after a later success it still holds
				// its earlier text.
				errorMessage.Value = "TextEditor is NULL";
				ActivateTrigger("Error");
			}
		}
	}
}
