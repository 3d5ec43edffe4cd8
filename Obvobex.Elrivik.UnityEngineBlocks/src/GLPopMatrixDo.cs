/*
 * Restores the GL projection and modelview matrices saved by the most recent GL.PushMatrix, then
 * fires the exit and custom triggers. It needs an earlier push to pair with.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("PopMatrix", "UnityEngine/GL", ParentName = "GL Do")]
	[VisualLogicBlockDescription(
@"GL.PopMatrix()

")]
	public class GLPopMatrixDo : LogicBlock
	{
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.GL.PopMatrix();

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
