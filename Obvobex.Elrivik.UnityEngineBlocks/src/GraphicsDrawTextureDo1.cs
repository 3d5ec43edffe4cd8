/*
 * Adds a Material to the basic texture draw: In unboxes the Rect, casts texture and mat by
 * reference, calls Graphics.DrawTexture with all three, copies each to its output and fires the
 * triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlockDescription("Graphics.DrawTexture()\r\n\r\nInput parameters:\r\n - screenRect (Rect)\r\n - texture (Texture)\r\n - mat (Material)\r\n\r\nOutput parameters:\r\n - screenRect (Rect)\r\n - texture (Texture)\r\n - mat (Material)\r\n")]
	[VisualLogicBlock("DrawTexture", "UnityEngine/Graphics", ParentName="Graphics Do")]
	public class GraphicsDrawTextureDo1 : LogicBlock {
		
		[Parameter(VariableType.GenericInput, typeof(Rect), Name="screenRect")]
		public Variable screenRectIn;
		[Parameter(VariableType.GenericOutput, typeof(Rect), Name="screenRect")]
		public Variable screenRectOut;
		public Variable textureIn;
		public Variable textureOut;
		public Variable matIn;
		public Variable matOut;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() {
			// Rect is a struct, so a null screenRect Value throws on unboxing; texture and mat are
			// reference casts, and a null reaches Graphics.DrawTexture as null.
			Graphics.DrawTexture((Rect)screenRectIn.Value, (Texture)textureIn.Value, (Material)matIn.Value);
			screenRectOut.Value = screenRectIn.Value;
			textureOut.Value = textureIn.Value;
			matOut.Value = matIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers() {
			return true;
		}

	}
}
