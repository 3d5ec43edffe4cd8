/*
 * Sets the current GL texture coordinate from the Vector3 input v, copies it to the v output, then
 * fires the exit and custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("TexCoord", "UnityEngine/GL", ParentName = "GL Do")]
	[VisualLogicBlockDescription(
@"GL.TexCoord()

Input parameters:
 - v (Vector3)

Output parameters:
 - v (Vector3)
")]
	public class GLTexCoordDo : LogicBlock
	{
		public Variable vIn;
		public Variable vOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// This does the same as the three-float block given v's x, y and z as its arguments.
			UnityEngine.GL.TexCoord((Vector3) vIn.Value);
			vOut.Value = vIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
