/*
 * Sets the current GL texture coordinate from x and y, copies both to their outputs, then fires
 * the exit and custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("TexCoord2", "UnityEngine/GL", ParentName = "GL Do")]
	[VisualLogicBlockDescription(
@"GL.TexCoord2()

Input parameters:
 - x (Single)
 - y (Single)

Output parameters:
 - x (Single)
 - y (Single)
")]
	public class GLTexCoord2Do : LogicBlock
	{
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
			// Both inputs must hold Singles for the casts. For example, x 1 and y 0 give the
			// coordinate (1, 0) for the vertices that follow.
			UnityEngine.GL.TexCoord2((float) xIn.Value, (float) yIn.Value);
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
