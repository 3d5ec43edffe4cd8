/*
 * Draws a GUI button from a Rect and a text string, and stores the bool that GUI.Button returns in
 * result. It passes position and text through, then branches on that stored result to pick the
 * output. Unlike the draw-only blocks, it neither overrides GetUseCustomTriggers nor calls
 * ActivateCustomTriggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Button", "UnityEngine/GUI", ParentName="GUI Do")]
	[VisualLogicBlockDescription("GUI.Button()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - text (String)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - text (String)\r\n - result (Boolean)\r\n")]

	public class GUIButtonDo : LogicBlock
	{
	    [Parameter(VariableType.In, typeof (Rect), Name="position")]
		public Variable positionIn;

	    [Parameter(VariableType.Out, typeof (Rect), Name="position")]
		public Variable positionOut;

	    [Parameter(VariableType.In, typeof (string), Name="text")]
		public Variable textIn;

	    [Parameter(VariableType.Out, typeof (string), Name="text")]
		public Variable textOut;

	    [Parameter(VariableType.Out, typeof (bool), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			// The two registered outputs correspond to the two branches at the end of In, and
			// exactly one of them fires per call.
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}


		[EntryTrigger]
		public void In()
		{
			// The return value goes into result before the pass-through copies are made. The
			// branch below reads it back from result rather than from a local variable.
			result.Value = GUI.Button((Rect)positionIn.Value, (string)textIn.Value);
			positionOut.Value = positionIn.Value;
			textOut.Value = textIn.Value;

			// The (bool) unbox works because result was just assigned a bool. When it is true, the
			// no-argument ActivateTrigger fires; only the false case names its output, FALSE,
			// explicitly.
			if ((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}
}
