/*
 * Texture draw with a source rectangle and borders. In unboxes screenRect and sourceRect as Rect
 * and the four borders as Int32, casts texture, and calls Graphics.DrawTexture with seven
 * arguments. It then forwards every input Value to its output and fires the triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescription("Graphics.DrawTexture()\r\n\r\nInput parameters:\r\n - screenRect (Rect)\r\n - texture (Texture)\r\n - sourceRect (Rect)\r\n - leftBorder (Int32)\r\n - rightBorder (Int32)\r\n - topBorder (Int32)\r\n - bottomBorder (Int32)\r\n\r\nOutput parameters:\r\n - screenRect (Rect)\r\n - texture (Texture)\r\n - sourceRect (Rect)\r\n - leftBorder (Int32)\r\n - rightBorder (Int32)\r\n - topBorder (Int32)\r\n - bottomBorder (Int32)\r\n")]
	[VisualLogicBlock("DrawTexture", "UnityEngine/Graphics", ParentName="Graphics Do")]
	public class GraphicsDrawTextureDo4 : LogicBlock {
		
		[Parameter(VariableType.GenericInput, typeof(Rect), Name="screenRect")]
		public Variable screenRectIn;
		[Parameter(VariableType.GenericOutput, typeof(Rect), Name="screenRect")]
		public Variable screenRectOut;
		public Variable textureIn;
		public Variable textureOut;
		/// <summary>
		/// sourceRect is also unboxed to Rect but, unlike screenRect, has no Parameter attribute,
		/// so only the screenRect pair is declared with the Rect type through that attribute.
		/// </summary>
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

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() {
			// sourceRect sits between texture and the borders. An unboxing failure on either Rect
			// or on any border throws here, so no output is written and neither trigger fires.
			Graphics.DrawTexture((Rect)screenRectIn.Value, (Texture)textureIn.Value, (Rect)sourceRectIn.Value, (Int32)leftBorderIn.Value, (Int32)rightBorderIn.Value, (Int32)topBorderIn.Value, (Int32)bottomBorderIn.Value);
			screenRectOut.Value = screenRectIn.Value;
			textureOut.Value = textureIn.Value;
			sourceRectOut.Value = sourceRectIn.Value;
			leftBorderOut.Value = leftBorderIn.Value;
			rightBorderOut.Value = rightBorderIn.Value;
			topBorderOut.Value = topBorderIn.Value;
			bottomBorderOut.Value = bottomBorderIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers() {
			return true;
		}

	}
}
