/*
 * Sets a two-component texture coordinate for one texture unit, then copies unit, x and y to their
 * outputs. After that it fires the exit and custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("MultiTexCoord2", "UnityEngine/GL", ParentName = "GL Do")]
	[VisualLogicBlockDescription(
@"GL.MultiTexCoord2()

Input parameters:
 - unit (Int32)
 - x (Single)
 - y (Single)

Output parameters:
 - unit (Int32)
 - x (Single)
 - y (Single)
")]
	public class GLMultiTexCoord2Do : LogicBlock
	{
		public Variable unitIn;
		public Variable unitOut;
		public Variable xIn;
		public Variable xOut;
		public Variable yIn;
		public Variable yOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The unit picks which texture unit receives the coordinate. For example, unit 1 with
			// x 0.5 and y 1 gives that unit the coordinate (0.5, 1) for the vertices that follow.
			UnityEngine.GL.MultiTexCoord2((int) unitIn.Value, (float) xIn.Value, (float) yIn.Value);
			unitOut.Value = unitIn.Value;
			xOut.Value = xIn.Value;
			yOut.Value = yIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
