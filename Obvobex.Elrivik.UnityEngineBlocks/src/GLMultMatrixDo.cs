/*
 * Passes the mat input to GL.MultMatrix, copies mat to the output, then fires the exit and custom
 * triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("MultMatrix", "UnityEngine/GL", ParentName = "GL Do")]
	[VisualLogicBlockDescription(
@"GL.MultMatrix()

Input parameters:
 - mat (Matrix4x4)

Output parameters:
 - mat (Matrix4x4)
")]
	public class GLMultMatrixDo : LogicBlock
	{
		public Variable matIn;
		public Variable matOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The input must hold a Matrix4x4 for the cast. The output gets the same value, so
			// later blocks can reuse it without reading the source again.
			UnityEngine.GL.MultMatrix((Matrix4x4) matIn.Value);
			matOut.Value = matIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
