/*
 * Reads selectPos from a TextEditor lazily, each time selectposOut is queried through the callback
 * that its attribute names by string.
 */
using System;

using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("selectPos", "UnityEngine/TextEditor", ParentName="TextEditor Get")]
	[VisualLogicBlockDescription("Return selectPos (Int32) field of TextEditor")]
	public class TextEditorselectPosGet : LogicBlock
	{
		public Variable TextEditorIn;
		[ParameterEvents(OnGetValueDelegate="selectposOutOut_onGetValue")]
		public Variable selectposOut;

		public void selectposOutOut_onGetValue(VariableEventArgs args)
		{
			// A missing or wrong-typed input gives 0, so a 0 result does not by itself show that
			// an editor was connected.
			if (! (TextEditorIn.Value is UnityEngine.TextEditor))
			{
				args.variableValue = 0;
				return;
			}

			args.variableValue = ((UnityEngine.TextEditor)(TextEditorIn.Value)).selectPos;
		}
	}
}
