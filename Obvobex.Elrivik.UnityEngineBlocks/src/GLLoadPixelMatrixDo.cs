/*
 * Sets a GL projection that works in pixel coordinates of the current screen or render target,
 * then fires the exit and custom triggers. The four-argument LoadPixelMatrix block takes explicit
 * bounds instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("LoadPixelMatrix", "UnityEngine/GL", ParentName = "GL Do")]
	[VisualLogicBlockDescription(
@"GL.LoadPixelMatrix()

")]
	public class GLLoadPixelMatrixDo : LogicBlock
	{
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.GL.LoadPixelMatrix();

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
