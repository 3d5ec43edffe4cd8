/*
 * Loads the mat input as the GL projection matrix, copies it to the mat output, then fires the
 * exit and custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("LoadProjectionMatrix", "UnityEngine/GL", ParentName = "GL Do")]
	[VisualLogicBlockDescription(
@"GL.LoadProjectionMatrix()

Input parameters:
 - mat (Matrix4x4)

Output parameters:
 - mat (Matrix4x4)
")]
	public class GLLoadProjectionMatrixDo : LogicBlock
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
			// This replaces the projection outright; put Push and Pop Matrix blocks around it to
			// get the previous projection back afterwards.
			UnityEngine.GL.LoadProjectionMatrix((Matrix4x4) matIn.Value);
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
