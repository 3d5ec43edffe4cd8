/*
 * The fullest Material variant of the texture draw. In unboxes screenRect, sourceRect and the four
 * Int32 borders, casts texture and mat by reference, and calls Graphics.DrawTexture with eight
 * arguments. It then copies all eight inputs to their outputs and fires both triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock("DrawTexture", "UnityEngine/Graphics", ParentName="Graphics Do")]
	[VisualLogicBlockDescription("Graphics.DrawTexture()\r\n\r\nInput parameters:\r\n - screenRect (Rect)\r\n - texture (Texture)\r\n - sourceRect (Rect)\r\n - leftBorder (Int32)\r\n - rightBorder (Int32)\r\n - topBorder (Int32)\r\n - bottomBorder (Int32)\r\n - mat (Material)\r\n\r\nOutput parameters:\r\n - screenRect (Rect)\r\n - texture (Texture)\r\n - sourceRect (Rect)\r\n - leftBorder (Int32)\r\n - rightBorder (Int32)\r\n - topBorder (Int32)\r\n - bottomBorder (Int32)\r\n - mat (Material)\r\n")]
	public class GraphicsDrawTextureDo5 : LogicBlock {
		
		[Parameter(VariableType.GenericInput, typeof(Rect), Name="screenRect")]
		public Variable screenRectIn;
		[Parameter(VariableType.GenericOutput, typeof(Rect), Name="screenRect")]
		public Variable screenRectOut;
		public Variable textureIn;
		public Variable textureOut;
		public Variable sourceRectIn;
		public Variable sourceRectOut;
		public Variable leftBorderIn;
		public Variable leftBorderOut;
		public Variable rightBorderIn;
		public Variable rightBorderOut;
		public Variable topBorderIn;
		public Variable topBorderOut;
		public Variable bottomBorderIn;
		public Variable bottomBorderOut;
		public Variable matIn;
		public Variable matOut;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() {
			// The eight arguments are ordered screenRect, texture, sourceRect, left, right, top,
			// bottom, mat. Only the struct-typed ones throw on a null Value; a null texture or mat
			// is passed on as null.
			Graphics.DrawTexture((Rect)screenRectIn.Value, (Texture)textureIn.Value, (Rect)sourceRectIn.Value, (Int32)leftBorderIn.Value, (Int32)rightBorderIn.Value, (Int32)topBorderIn.Value, (Int32)bottomBorderIn.Value, (Material)matIn.Value);
			screenRectOut.Value = screenRectIn.Value;
			textureOut.Value = textureIn.Value;
			sourceRectOut.Value = sourceRectIn.Value;
			leftBorderOut.Value = leftBorderIn.Value;
			rightBorderOut.Value = rightBorderIn.Value;
			topBorderOut.Value = topBorderIn.Value;
			bottomBorderOut.Value = bottomBorderIn.Value;
			matOut.Value = matIn.Value;
			// Triggers fire after all eight output copies, so whatever they start sees outputs
			// equal to the inputs used for this draw.
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers() {
			// Always true, matching the ActivateCustomTriggers call in In.
			return true;
		}

	}
}
