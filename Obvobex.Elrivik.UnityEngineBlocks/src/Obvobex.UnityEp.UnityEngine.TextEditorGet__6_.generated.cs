/*
 * Returns a TextEditor's position Rect when positionOut is read; the Parameter attribute declares
 * the output as a Rect named position.
 */
using UnityEngine;

using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("position", "UnityEngine/TextEditor", ParentName="TextEditor Get")]
	[VisualLogicBlockDescription("Return position (Rect) field of TextEditor")]
	public class TextEditorpositionGet : LogicBlock
	{
		public Variable TextEditorIn;
		[Parameter(VariableType.Out, typeof(Rect), Name="position")]
		[ParameterEvents(OnGetValueDelegate="positionOutOut_onGetValue")]
		public Variable positionOut;

		public void positionOutOut_onGetValue(VariableEventArgs args)
		{
			// Rect is a struct, so the fallback is new Rect(), with x, y, width and height all 0,
			// rather than null.
			if (! (TextEditorIn.Value is UnityEngine.TextEditor))
			{
				args.variableValue = (Rect)(new Rect());
				return;
			}

			args.variableValue = ((UnityEngine.TextEditor)(TextEditorIn.Value)).position;
		}
	}
}
