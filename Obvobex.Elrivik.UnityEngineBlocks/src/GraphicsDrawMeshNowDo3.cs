/*
 * Exposes Graphics.DrawMeshNow with a mesh, a matrix and a material index as a logic block. In
 * casts the three inputs, draws immediately, passes each input through to its output, and then
 * activates the Exit trigger and the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("DrawMeshNow", "UnityEngine/Graphics", ParentName = "Graphics Do")]
    [VisualLogicBlockDescription(@"Graphics.DrawMeshNow()

Input parameters:
 - mesh (Mesh)
 - matrix (Matrix4x4)
 - materialIndex (Int32)

Output parameters:
 - mesh (Mesh)
 - matrix (Matrix4x4)
 - materialIndex (Int32)
")]
    public class GraphicsDrawMeshNowDo3 : LogicBlock
    {
		public Variable meshIn;
		public Variable meshOut;
		public Variable matrixIn;
		public Variable matrixOut;
		public Variable materialIndexIn;
		public Variable materialIndexOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Matrix and materialIndex are unboxed, so each must hold exactly a Matrix4x4 and an
			// int; a null or differently typed value throws before the outputs are written.
			Graphics.DrawMeshNow((Mesh)meshIn.Value, (Matrix4x4)matrixIn.Value, (Int32)materialIndexIn.Value);
			
			meshOut.Value = meshIn.Value;
			matrixOut.Value = matrixIn.Value;
			materialIndexOut.Value = materialIndexIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
		    return true;
		}

    }
}
