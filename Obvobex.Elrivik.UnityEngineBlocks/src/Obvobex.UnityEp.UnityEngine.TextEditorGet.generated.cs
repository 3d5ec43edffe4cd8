/*
 * Reads the pos integer of a TextEditor on demand: reading posOut invokes the callback named in
 * its attribute, which looks at TextEditorIn only at that moment.
 */
using System;

using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("pos", "UnityEngine/TextEditor", ParentName="TextEditor Get")]
	[VisualLogicBlockDescription("Return pos (Int32) field of TextEditor")]
	public class TextEditorposGet : LogicBlock
	{
		public Variable TextEditorIn;
		[ParameterEvents(OnGetValueDelegate="posOutOut_onGetValue")]
		public Variable posOut;

		public void posOutOut_onGetValue(VariableEventArgs args)
		{
			// Null or any input that is not a TextEditor yields 0 rather than an error.
			if (! (TextEditorIn.Value is UnityEngine.TextEditor))
			{
				args.variableValue = 0;
				return;
			}

			args.variableValue = ((UnityEngine.TextEditor)(TextEditorIn.Value)).pos;
		}
	}
}
