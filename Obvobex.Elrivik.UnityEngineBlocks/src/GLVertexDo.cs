/*
 * Submits one vertex from the Vector3 input v, copies v to the output, then fires the exit and
 * custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Vertex", "UnityEngine/GL", ParentName = "GL Do")]
	[VisualLogicBlockDescription(
@"GL.Vertex()

Input parameters:
 - v (Vector3)

Output parameters:
 - v (Vector3)
")]
	public class GLVertexDo : LogicBlock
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
			// This must run inside a Begin and End pair. With LINES, every two vertices form one
			// segment.
			UnityEngine.GL.Vertex((Vector3) vIn.Value);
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
