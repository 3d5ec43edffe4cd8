/*
 * Tints the bordered, source-rectangle texture draw with a Color. In unboxes the two Rects, the
 * four Int32 borders and the Color, casts the texture, and calls Graphics.DrawTexture with all
 * eight. It then mirrors every input to its output and fires the triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescription("Graphics.DrawTexture()\r\n\r\nInput parameters:\r\n - screenRect (Rect)\r\n - texture (Texture)\r\n - sourceRect (Rect)\r\n - leftBorder (Int32)\r\n - rightBorder (Int32)\r\n - topBorder (Int32)\r\n - bottomBorder (Int32)\r\n - color (Color)\r\n\r\nOutput parameters:\r\n - screenRect (Rect)\r\n - texture (Texture)\r\n - sourceRect (Rect)\r\n - leftBorder (Int32)\r\n - rightBorder (Int32)\r\n - topBorder (Int32)\r\n - bottomBorder (Int32)\r\n - color (Color)\r\n")]
	[VisualLogicBlock("DrawTexture", "UnityEngine/Graphics", ParentName="Graphics Do")]
	public class GraphicsDrawTextureDo6 : LogicBlock {
		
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
		/// <summary>
		/// Besides screenRect, only the color pair carries a Parameter attribute here, declaring it
		/// a generic input or output of type Color under the name color.
		/// </summary>
		[Parameter(VariableType.GenericInput, typeof(Color), Name="color")]
		public Variable colorIn;
		[Parameter(VariableType.GenericOutput, typeof(Color), Name="color")]
		public Variable colorOut;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() {
			// Color is a struct, so, as with the Rects and borders, a null or differently boxed
			// Value throws during unboxing, before any output is updated or any trigger fired.
			Graphics.DrawTexture((Rect)screenRectIn.Value, (Texture)textureIn.Value, (Rect)sourceRectIn.Value, (Int32)leftBorderIn.Value, (Int32)rightBorderIn.Value, (Int32)topBorderIn.Value, (Int32)bottomBorderIn.Value, (Color)colorIn.Value);
			screenRectOut.Value = screenRectIn.Value;
			textureOut.Value = textureIn.Value;
			sourceRectOut.Value = sourceRectIn.Value;
			leftBorderOut.Value = leftBorderIn.Value;
			rightBorderOut.Value = rightBorderIn.Value;
			topBorderOut.Value = topBorderIn.Value;
			bottomBorderOut.Value = bottomBorderIn.Value;
			colorOut.Value = colorIn.Value;
			ActivateTrigger();
			// Runs right after ActivateTrigger, and both wait until colorOut and the other outputs
			// are written.
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers() {
			return true;
		}

	}
}
