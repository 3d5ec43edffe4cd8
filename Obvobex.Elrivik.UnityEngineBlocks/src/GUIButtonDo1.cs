/*
 * The image version of the button block: it draws a button showing a Texture inside a Rect. It
 * records the click result, copies position and image to the outputs, and fires either the
 * no-argument trigger or FALSE, depending on that result.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Button", "UnityEngine/GUI", ParentName="GUI Do")]
	[VisualLogicBlockDescription("GUI.Button()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - image (Texture)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - image (Texture)\r\n - result (Boolean)\r\n")]

	public class GUIButtonDo1 : LogicBlock
	{
	    [Parameter(VariableType.In, typeof (Rect), Name="position")]
		public Variable positionIn;

	    [Parameter(VariableType.Out, typeof (Rect), Name="position")]
		public Variable positionOut;

		public Variable imageIn;
		public Variable imageOut;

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
			// If the Rect unboxing or the Texture cast throws, result is not updated and neither
			// branch trigger fires.
			result.Value = GUI.Button((Rect)positionIn.Value, (Texture)imageIn.Value);
			positionOut.Value = positionIn.Value;
			imageOut.Value = imageIn.Value;

			if ((bool)result.Value)
				ActivateTrigger();
			else
				ActivateTrigger("FALSE");
		}
	}
}
