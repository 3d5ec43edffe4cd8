/*
 * Returns the GUIContent of a TextEditor each time contentOut is read, through the callback its
 * attribute names.
 */
using UnityEngine;

using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("content", "UnityEngine/TextEditor", ParentName="TextEditor Get")]
	[VisualLogicBlockDescription("Return content (GUIContent) field of TextEditor")]
	public class TextEditorcontentGet : LogicBlock
	{
		public Variable TextEditorIn;
		[ParameterEvents(OnGetValueDelegate="contentOutOut_onGetValue")]
		public Variable contentOut;

		public void contentOutOut_onGetValue(VariableEventArgs args)
		{
			// GUIContent is a reference type, so the fallback for a null or non-TextEditor input
			// is null rather than 0, and readers must handle a null GUIContent.
			if (! (TextEditorIn.Value is UnityEngine.TextEditor))
			{
				args.variableValue = null;
				return;
			}

			args.variableValue = ((UnityEngine.TextEditor)(TextEditorIn.Value)).content;
		}
	}
}
