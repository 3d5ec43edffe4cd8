/*
 * Sets the GL viewport from the pixelRect input, copies it to the output, then fires the exit and
 * custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Viewport", "UnityEngine/GL", ParentName = "GL Do")]
	[VisualLogicBlockDescription(
@"GL.Viewport()

Input parameters:
 - pixelRect (Rect)

Output parameters:
 - pixelRect (Rect)
")]
	public class GLViewportDo : LogicBlock
	{
		public Variable pixelRectIn;
		public Variable pixelRectOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The rect is in pixels. For example, a rect of (0, 0, 256, 256) limits rendering to a
			// 256 by 256 pixel area at the rect's origin.
			UnityEngine.GL.Viewport((Rect) pixelRectIn.Value);
			pixelRectOut.Value = pixelRectIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
