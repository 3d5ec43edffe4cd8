/*
 * Draws a Texture into a Rect using a ScaleMode, an alpha-blend flag and an aspect ratio. It then
 * copies all five inputs to the outputs with the same names. As in the other draw-only blocks, it
 * fires the default trigger and then the custom triggers, after registering Exit in
 * OnInitializeDefaultData.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("DrawTexture", "UnityEngine/GUI", ParentName="GUI Do")]
	[VisualLogicBlockDescription("GUI.DrawTexture()\r\n\r\nInput parameters:\r\n - position (Rect)\r\n - image (Texture)\r\n - scaleMode (ScaleMode)\r\n - alphaBlend (Boolean)\r\n - imageAspect (Single)\r\n\r\nOutput parameters:\r\n - position (Rect)\r\n - image (Texture)\r\n - scaleMode (ScaleMode)\r\n - alphaBlend (Boolean)\r\n - imageAspect (Single)\r\n")]

	public class GUIDrawTextureDo3 : LogicBlock
	{
	    [Parameter(VariableType.In, typeof (Rect), Name="position")]
		public Variable positionIn;

	    [Parameter(VariableType.Out, typeof (Rect), Name="position")]
		public Variable positionOut;

		public Variable imageIn;
		public Variable imageOut;

		public Variable scaleModeIn;
		public Variable scaleModeOut;

		public Variable alphaBlendIn;
		public Variable alphaBlendOut;

		public Variable imageAspectIn;
		public Variable imageAspectOut;

		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Unboxing requires the exact boxed type. A null alphaBlend or imageAspect throws, and
			// so does an imageAspect stored as a boxed double or int, such as 2.0 instead of 2f.
			// An imageAspect of 0 makes GUI.DrawTexture use the texture's own width-to-height
			// ratio.
			GUI.DrawTexture((Rect)positionIn.Value, (Texture)imageIn.Value, (ScaleMode)scaleModeIn.Value, (bool)alphaBlendIn.Value, (float)imageAspectIn.Value);
			positionOut.Value = positionIn.Value;
			imageOut.Value = imageIn.Value;
			scaleModeOut.Value = scaleModeIn.Value;
			alphaBlendOut.Value = alphaBlendIn.Value;
			imageAspectOut.Value = imageAspectIn.Value;

            ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
