/*
 * Copies a Rect from positionIn into a TextEditor's position and passes the editor on. positionIn
 * is declared as a Rect input named position, matching the getter's output.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("position", "UnityEngine/TextEditor", ParentName="TextEditor Set")]
	[VisualLogicBlockDescription("Sets position (Rect) field of TextEditor")]
	public class TextEditorpositionSet: LogicBlock
	{
		public Variable TextEditorIn;
		[Parameter(VariableType.In, typeof(Rect), Name="position")]
		public Variable positionIn;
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
				// Rect is a struct, so the input must be a boxed Rect; null makes this unboxing
				// cast throw rather than yield an empty Rect.
				instance.position = (Rect)(positionIn.Value);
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
