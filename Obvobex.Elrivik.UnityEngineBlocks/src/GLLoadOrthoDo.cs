/*
 * Switches GL to an orthographic projection spanning 0 to 1 on both axes, then fires the exit and
 * custom triggers. For example, a later Vertex3 of (0.5, 0.5, 0) lands at the middle of the view.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("LoadOrtho", "UnityEngine/GL", ParentName = "GL Do")]
	[VisualLogicBlockDescription(
@"GL.LoadOrtho()

")]
	public class GLLoadOrthoDo : LogicBlock
	{
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.GL.LoadOrtho();

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
