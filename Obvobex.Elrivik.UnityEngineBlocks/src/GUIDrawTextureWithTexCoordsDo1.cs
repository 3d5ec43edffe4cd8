/*
 * Draws a texture region selected by texCoords into a Rect, with an explicit alpha-blend flag. It
 * then copies the four inputs to their outputs and fires the default trigger followed by the
 * custom triggers. OnInitializeDefaultData registers the single Exit output.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("DrawTextureWithTexCoords", "UnityEngine/GUI", ParentName="GUI Do")]
	[VisualLogicBlockDescription("GUI.DrawTextureWithTexCoords()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - image (Texture)\r\n - texCoords (Rect)\r\n - alphaBlend (Boolean)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - image (Texture)\r\n - texCoords (Rect)\r\n - alphaBlend (Boolean)\r\n")]

	public class GUIDrawTextureWithTexCoordsDo1 : LogicBlock
	{
	    [Parameter(VariableType.In, typeof (Rect), Name="position")]
		public Variable positionIn;

	    [Parameter(VariableType.Out, typeof (Rect), Name="position")]
		public Variable positionOut;

		public Variable imageIn;
		public Variable imageOut;

		public Variable texCoordsIn;
		public Variable texCoordsOut;

		public Variable alphaBlendIn;
		public Variable alphaBlendOut;

		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// This overload adds an alphaBlend argument. That value is unboxed to bool, so a null
			// flag throws along with a null position or texCoords, and In then stops before the
			// pass-through copies. texCoords is normalized, so Rect(0, 0, 1, 1) samples the whole
			// texture.
			GUI.DrawTextureWithTexCoords((Rect)positionIn.Value, (Texture)imageIn.Value, (Rect)texCoordsIn.Value, (bool)alphaBlendIn.Value);
			positionOut.Value = positionIn.Value;
			imageOut.Value = imageIn.Value;
			texCoordsOut.Value = texCoordsIn.Value;
			alphaBlendOut.Value = alphaBlendIn.Value;

            ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
