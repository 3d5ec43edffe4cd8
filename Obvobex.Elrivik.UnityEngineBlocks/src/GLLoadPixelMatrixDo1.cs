/*
 * Sets a GL projection from explicit left, right, bottom and top bounds, then copies all four
 * inputs to their matching outputs. After that it fires the exit and custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("LoadPixelMatrix", "UnityEngine/GL", ParentName = "GL Do")]
	[VisualLogicBlockDescription(
@"GL.LoadPixelMatrix()

Input parameters:
 - left (Single)
 - right (Single)
 - bottom (Single)
 - top (Single)

Output parameters:
 - left (Single)
 - right (Single)
 - bottom (Single)
 - top (Single)
")]
	public class GLLoadPixelMatrixDo1 : LogicBlock
	{
		public Variable leftIn;
		public Variable leftOut;
		public Variable rightIn;
		public Variable rightOut;
		public Variable bottomIn;
		public Variable bottomOut;
		public Variable topIn;
		public Variable topOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// For example, bounds of 0, 1920, 0 and 1080 map a vertex at (960, 540) to the middle
			// of the viewport. Each input must hold a Single for its cast to succeed.
			UnityEngine.GL.LoadPixelMatrix((float) leftIn.Value, (float) rightIn.Value, (float) bottomIn.Value, (float) topIn.Value);
			leftOut.Value = leftIn.Value;
			rightOut.Value = rightIn.Value;
			bottomOut.Value = bottomIn.Value;
			topOut.Value = topIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
