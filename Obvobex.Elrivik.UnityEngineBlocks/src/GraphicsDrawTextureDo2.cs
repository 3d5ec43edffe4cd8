/*
 * Draws a texture with four Int32 border widths through Graphics.DrawTexture. In unboxes the Rect
 * and the four borders, casts the texture, and makes the call. It then writes every input Value to
 * its matching output in declaration order and fires ActivateTrigger and ActivateCustomTriggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock("DrawTexture", "UnityEngine/Graphics", ParentName="Graphics Do")]
	[VisualLogicBlockDescription("Graphics.DrawTexture()\r\n\r\nInput parameters:\r\n - screenRect (Rect)\r\n - texture (Texture)\r\n - leftBorder (Int32)\r\n - rightBorder (Int32)\r\n - topBorder (Int32)\r\n - bottomBorder (Int32)\r\n\r\nOutput parameters:\r\n - screenRect (Rect)\r\n - texture (Texture)\r\n - leftBorder (Int32)\r\n - rightBorder (Int32)\r\n - topBorder (Int32)\r\n - bottomBorder (Int32)\r\n")]
	public class GraphicsDrawTextureDo2 : LogicBlock {
		
		[Parameter(VariableType.GenericInput, typeof(Rect), Name="screenRect")]
		public Variable screenRectIn;
		[Parameter(VariableType.GenericOutput, typeof(Rect), Name="screenRect")]
		public Variable screenRectOut;
		public Variable textureIn;
		public Variable textureOut;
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
			// Arguments go left, right, top, bottom, matching the field declarations. Each border
			// must be a boxed Int32: a boxed Int64 or Single throws InvalidCastException and a
			// null throws NullReferenceException, both before anything is forwarded.
			Graphics.DrawTexture((Rect)screenRectIn.Value, (Texture)textureIn.Value, (Int32)leftBorderIn.Value, (Int32)rightBorderIn.Value, (Int32)topBorderIn.Value, (Int32)bottomBorderIn.Value);
			screenRectOut.Value = screenRectIn.Value;
			textureOut.Value = textureIn.Value;
			leftBorderOut.Value = leftBorderIn.Value;
			rightBorderOut.Value = rightBorderIn.Value;
			topBorderOut.Value = topBorderIn.Value;
			bottomBorderOut.Value = bottomBorderIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers() {
			// Returns true for every instance.
			return true;
		}

	}
}
