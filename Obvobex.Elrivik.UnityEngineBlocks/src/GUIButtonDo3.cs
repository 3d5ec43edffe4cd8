/*
 * Draws a button from a Rect, a string and a GUIStyle, and records the bool that GUI.Button
 * returns. It copies all three inputs to their outputs, then chooses between the no-argument
 * trigger and FALSE based on the recorded result. It fires no custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Button", "UnityEngine/GUI", ParentName="GUI Do")]
	[VisualLogicBlockDescription("GUI.Button()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - text (String)\r\n - style (GUIStyle)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - text (String)\r\n - style (GUIStyle)\r\n - result (Boolean)\r\n")]

	public class GUIButtonDo3 : LogicBlock
	{
	    [Parameter(VariableType.In, typeof (Rect), Name="position")]
		public Variable positionIn;

	    [Parameter(VariableType.Out, typeof (Rect), Name="position")]
		public Variable positionOut;

	    [Parameter(VariableType.In, typeof (string), Name="text")]
		public Variable textIn;

	    [Parameter(VariableType.Out, typeof (string), Name="text")]
		public Variable textOut;

		public Variable styleIn;
		public Variable styleOut;

	    [Parameter(VariableType.Out, typeof (bool), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}


		[EntryTrigger]
		public void In()
		{
			// Only position can fail on null, because it is unboxed to Rect. Text and style are
			// reference casts. Any failure here leaves result, the outputs and the triggers
			// untouched for this call.
			result.Value = GUI.Button((Rect)positionIn.Value, (string)textIn.Value, (GUIStyle)styleIn.Value);
			positionOut.Value = positionIn.Value;
			textOut.Value = textIn.Value;
			styleOut.Value = styleIn.Value;

			// A true result takes the no-argument path and a false result fires FALSE. Exactly one
			// output fires per call.
			if ((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}
}
