/*
 * The styled box block for images: it draws a Texture in a Rect with a GUIStyle. It then mirrors
 * position, image and style to the outputs and fires its triggers. OnInitializeDefaultData
 * supplies the single Exit output.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Box", "UnityEngine/GUI", ParentName="GUI Do")]
	[VisualLogicBlockDescription("GUI.Box()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - image (Texture)\r\n - style (GUIStyle)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - image (Texture)\r\n - style (GUIStyle)\r\n")]

	public class GUIBoxDo4 : LogicBlock
	{
	    [Parameter(VariableType.In, typeof (Rect), Name="position")]
		public Variable positionIn;

	    [Parameter(VariableType.Out, typeof (Rect), Name="position")]
		public Variable positionOut;

		public Variable imageIn;
		public Variable imageOut;

		public Variable styleIn;
		public Variable styleOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The arguments are read and cast left to right. A failed cast on position, image or
			// style ends In at this line, so none of the outputs change and no trigger fires.
			GUI.Box((Rect)positionIn.Value, (Texture)imageIn.Value, (GUIStyle)styleIn.Value);
			positionOut.Value = positionIn.Value;
			imageOut.Value = imageIn.Value;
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
