/*
 * Sets a TextEditor's controlID from controlIDIn, which is declared as an Int32 input named
 * controlID. It then outputs the editor and continues, and a missing editor routes to Error with a
 * message.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("controlID", "UnityEngine/TextEditor", ParentName="TextEditor Set")]
	[VisualLogicBlockDescription("Sets controlID (Int32) field of TextEditor")]
	public class TextEditorcontrolIDSet: LogicBlock
	{
		public Variable TextEditorIn;
		[Parameter(VariableType.In, typeof(Int32), Name="controlID")]
		public Variable controlIDIn;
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
				// The value must be a boxed Int32; a null, or another numeric type such as a boxed
				// long, fails at this cast.
				instance.controlID = (int)(controlIDIn.Value);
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
