/*
 * Draws a GUI box from a Rect, a string and a GUIStyle, using the overload that takes an explicit
 * style. After the draw, all three inputs are copied to the outputs with the same names. The
 * default trigger fires first and the custom triggers fire after it.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Box", "UnityEngine/GUI", ParentName="GUI Do")]
	[VisualLogicBlockDescription("GUI.Box()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - text (String)\r\n - style (GUIStyle)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - text (String)\r\n - style (GUIStyle)\r\n")]

	public class GUIBoxDo3 : LogicBlock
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

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Only the Rect unboxing can fail on null here, because string and GUIStyle are
			// reference casts that let null through. A wrong non-null type in any of the three
			// inputs throws before the outputs are copied.
			GUI.Box((Rect)positionIn.Value, (string)textIn.Value, (GUIStyle)styleIn.Value);
			positionOut.Value = positionIn.Value;
			textOut.Value = textIn.Value;
			styleOut.Value = styleIn.Value;

            ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
