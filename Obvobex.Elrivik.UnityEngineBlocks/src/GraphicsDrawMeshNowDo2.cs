/*
 * Exposes Graphics.DrawMeshNow with a mesh and a matrix as a logic block. In draws immediately,
 * copies both inputs to their outputs, then fires the Exit trigger and the custom triggers.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("DrawMeshNow", "UnityEngine/Graphics", ParentName = "Graphics Do")]
    [VisualLogicBlockDescription(@"Graphics.DrawMeshNow()

Input parameters:
 - mesh (Mesh)
 - matrix (Matrix4x4)

Output parameters:
 - mesh (Mesh)
 - matrix (Matrix4x4)
")]
    public class GraphicsDrawMeshNowDo2 : LogicBlock
    {
		public Variable meshIn;
		public Variable meshOut;
		public Variable matrixIn;
		public Variable matrixOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The matrix is unboxed, so a null matrix input throws before the draw; a null mesh
			// passes the cast unchanged.
			Graphics.DrawMeshNow((Mesh)meshIn.Value, (Matrix4x4)matrixIn.Value);
			
			meshOut.Value = meshIn.Value;
			matrixOut.Value = matrixIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
		    return true;
		}

    }
}
