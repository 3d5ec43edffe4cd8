/*
 * The same box block as the text version, but it takes a Texture to draw instead of a string.
 * Position and image are copied to their outputs after the draw, and then the default and custom
 * triggers fire.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Box", "UnityEngine/GUI", ParentName="GUI Do")]
	[VisualLogicBlockDescription("GUI.Box()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - image (Texture)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - image (Texture)\r\n")]

	public class GUIBoxDo1 : LogicBlock
	{
	    [Parameter(VariableType.In, typeof (Rect), Name="position")]
		public Variable positionIn;

	    [Parameter(VariableType.Out, typeof (Rect), Name="position")]
		public Variable positionOut;

		public Variable imageIn;
		public Variable imageOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Unboxing to Rect throws on a null or non-Rect position. A Texture cast throws only
			// when the value is some other non-null type. In both cases nothing after this line
			// runs.
			GUI.Box((Rect)positionIn.Value, (Texture)imageIn.Value);
			positionOut.Value = positionIn.Value;
			imageOut.Value = imageIn.Value;

            ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
