/*
 * The styled image button: it draws a Texture button with a GUIStyle in a Rect, keeps the returned
 * bool in result, and mirrors the three inputs to their outputs. It then branches on result to
 * fire either the no-argument trigger or FALSE.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Button", "UnityEngine/GUI", ParentName="GUI Do")]
	[VisualLogicBlockDescription("GUI.Button()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - image (Texture)\r\n - style (GUIStyle)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - image (Texture)\r\n - style (GUIStyle)\r\n - result (Boolean)\r\n")]

	public class GUIButtonDo4 : LogicBlock
	{
	    [Parameter(VariableType.In, typeof (Rect), Name="position")]
		public Variable positionIn;

	    [Parameter(VariableType.Out, typeof (Rect), Name="position")]
		public Variable positionOut;

		public Variable imageIn;
		public Variable imageOut;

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
			// A wrong type in position, image or style throws before result is assigned. In that
			// case neither of the two registered outputs fires.
			result.Value = GUI.Button((Rect)positionIn.Value, (Texture)imageIn.Value, (GUIStyle)styleIn.Value);
			positionOut.Value = positionIn.Value;
			imageOut.Value = imageIn.Value;
			styleOut.Value = styleIn.Value;

			if ((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}
}
