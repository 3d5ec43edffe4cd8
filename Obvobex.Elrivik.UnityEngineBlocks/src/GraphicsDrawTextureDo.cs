/*
 * Draws a texture into a screen rectangle via Graphics.DrawTexture when In fires, then passes
 * screenRect and texture through to the outputs and fires the triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock("DrawTexture", "UnityEngine/Graphics", ParentName="Graphics Do")]
	[VisualLogicBlockDescription("Graphics.DrawTexture()\r\n\r\nInput parameters:\r\n - screenRect (Rect)\r\n - texture (Texture)\r\n\r\nOutput parameters:\r\n - screenRect (Rect)\r\n - texture (Texture)\r\n")]
	public class GraphicsDrawTextureDo : LogicBlock {
		
		/// <summary>
		/// Only the screenRect pair carries a Parameter attribute, declaring it a generic input or
		/// output of type Rect under the name screenRect; the texture pair has none.
		/// </summary>
		[Parameter(VariableType.GenericInput, typeof(Rect), Name="screenRect")]
		public Variable screenRectIn;
		[Parameter(VariableType.GenericOutput, typeof(Rect), Name="screenRect")]
		public Variable screenRectOut;
		public Variable textureIn;
		public Variable textureOut;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In() {
			Graphics.DrawTexture((Rect)screenRectIn.Value, (Texture)textureIn.Value);
			screenRectOut.Value = screenRectIn.Value;
			textureOut.Value = textureIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers() {
			return true;
		}

	}
}
