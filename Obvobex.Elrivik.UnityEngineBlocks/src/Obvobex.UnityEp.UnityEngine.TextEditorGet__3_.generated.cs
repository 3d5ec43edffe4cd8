/*
 * Supplies the controlID of a TextEditor whenever controlidOut is read. Unlike the pos and
 * selectPos getters, this output is also declared through a Parameter attribute as an Int32 named
 * controlID.
 */
using System;

using UnityEngine;

using Obvobex.Elrivik;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("controlID", "UnityEngine/TextEditor", ParentName="TextEditor Get")]
	[VisualLogicBlockDescription("Return controlID (Int32) field of TextEditor")]
	public class TextEditorcontrolIDGet : LogicBlock
	{
		public Variable TextEditorIn;
		[Parameter(VariableType.Out, typeof(Int32), Name="controlID")]
		[ParameterEvents(OnGetValueDelegate="controlidOutOut_onGetValue")]
		public Variable controlidOut;

		public void controlidOutOut_onGetValue(VariableEventArgs args)
		{
			// Null or non-TextEditor input falls back to 0.
			if (! (TextEditorIn.Value is UnityEngine.TextEditor))
			{
				args.variableValue = 0;
				return;
			}

			args.variableValue = ((UnityEngine.TextEditor)(TextEditorIn.Value)).controlID;
		}
	}
}
