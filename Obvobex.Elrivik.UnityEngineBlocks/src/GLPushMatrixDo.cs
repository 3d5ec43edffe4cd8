/*
 * Saves the current GL projection and modelview matrices on the matrix stack, then fires the exit
 * and custom triggers. Each push should be matched by a later PopMatrix block.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("PushMatrix", "UnityEngine/GL", ParentName = "GL Do")]
	[VisualLogicBlockDescription(
@"GL.PushMatrix()

")]
	public class GLPushMatrixDo : LogicBlock
	{
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.GL.PushMatrix();

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
