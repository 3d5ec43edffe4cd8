/*
 * Combines the border and Material forms of the texture draw. In unboxes screenRect and the four
 * Int32 borders, casts texture and mat, and calls Graphics.DrawTexture with all seven. It then
 * copies each input to its output and fires the triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock("DrawTexture", "UnityEngine/Graphics", ParentName="Graphics Do")]
	[VisualLogicBlockDescription("Graphics.DrawTexture()\r\n\r\nInput parameters:\r\n - screenRect (Rect)\r\n - texture (Texture)\r\n - leftBorder (Int32)\r\n - rightBorder (Int32)\r\n - topBorder (Int32)\r\n - bottomBorder (Int32)\r\n - mat (Material)\r\n\r\nOutput parameters:\r\n - screenRect (Rect)\r\n - texture (Texture)\r\n - leftBorder (Int32)\r\n - rightBorder (Int32)\r\n - topBorder (Int32)\r\n - bottomBorder (Int32)\r\n - mat (Material)\r\n")]
	public class GraphicsDrawTextureDo3 : LogicBlock {
		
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
		/// <summary>
		/// This Material pair has no Parameter attribute; its Value goes through a reference cast,
		/// so a null is carried through to both the draw call and matOut.
		/// </summary>
		public Variable matIn;
		public Variable matOut;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() {
			// The seven arguments are ordered screenRect, texture, left, right, top, bottom, mat.
			// A cast failure on any of them aborts before the output copies, leaving the outputs
			// unchanged and firing no trigger.
			Graphics.DrawTexture((Rect)screenRectIn.Value, (Texture)textureIn.Value, (Int32)leftBorderIn.Value, (Int32)rightBorderIn.Value, (Int32)topBorderIn.Value, (Int32)bottomBorderIn.Value, (Material)matIn.Value);
			screenRectOut.Value = screenRectIn.Value;
			textureOut.Value = textureIn.Value;
			leftBorderOut.Value = leftBorderIn.Value;
			rightBorderOut.Value = rightBorderIn.Value;
			topBorderOut.Value = topBorderIn.Value;
			bottomBorderOut.Value = bottomBorderIn.Value;
			matOut.Value = matIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers() {
			return true;
		}

	}
}
