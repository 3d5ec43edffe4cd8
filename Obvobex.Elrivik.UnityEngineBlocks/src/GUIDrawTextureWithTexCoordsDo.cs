/*
 * Draws part of a Texture into a Rect, using the texCoords Rect to choose which region is sampled.
 * It then passes position, image and texCoords through to the outputs and fires the default
 * trigger and the custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("DrawTextureWithTexCoords", "UnityEngine/GUI", ParentName="GUI Do")]
	[VisualLogicBlockDescription("GUI.DrawTextureWithTexCoords()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - image (Texture)\r\n - texCoords (Rect)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - image (Texture)\r\n - texCoords (Rect)\r\n")]

	public class GUIDrawTextureWithTexCoordsDo : LogicBlock
	{
	    [Parameter(VariableType.In, typeof (Rect), Name="position")]
		public Variable positionIn;

	    [Parameter(VariableType.Out, typeof (Rect), Name="position")]
		public Variable positionOut;

		public Variable imageIn;
		public Variable imageOut;

		public Variable texCoordsIn;
		public Variable texCoordsOut;

		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// texCoords is in normalized UV space rather than pixels. For example, Rect(0, 0,
			// 0.5f, 1) samples the left half of the texture and stretches it across position. Both
			// Rect inputs are unboxed, so a null in either one throws here.
			GUI.DrawTextureWithTexCoords((Rect)positionIn.Value, (Texture)imageIn.Value, (Rect)texCoordsIn.Value);
			positionOut.Value = positionIn.Value;
			imageOut.Value = imageIn.Value;
			texCoordsOut.Value = texCoordsIn.Value;

            ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
