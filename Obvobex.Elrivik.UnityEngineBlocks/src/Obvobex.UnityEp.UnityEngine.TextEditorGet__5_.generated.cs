/*
 * Returns the style value of a TextEditor whenever styleOut is read, resolving the input at read
 * time rather than when a trigger fires.
 */
using UnityEngine;

using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("style", "UnityEngine/TextEditor", ParentName="TextEditor Get")]
	[VisualLogicBlockDescription("Return style (GUIStyle) field of TextEditor")]
	public class TextEditorstyleGet : LogicBlock
	{
		public Variable TextEditorIn;
		[ParameterEvents(OnGetValueDelegate="styleOutOut_onGetValue")]
		public Variable styleOut;

		public void styleOutOut_onGetValue(VariableEventArgs args)
		{
			// Anything other than a TextEditor, including null, produces a null style.
			if (! (TextEditorIn.Value is UnityEngine.TextEditor))
			{
				args.variableValue = null;
				return;
			}

			args.variableValue = ((UnityEngine.TextEditor)(TextEditorIn.Value)).style;
		}
	}
}
