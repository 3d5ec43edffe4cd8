/*
 * Exposes Graphics.DrawMesh with only mesh, matrix, material and layer as a logic block. On In it
 * casts the four inputs, issues the draw, passes each input through to its output, and then fires
 * the Exit trigger and the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("DrawMesh", "UnityEngine/Graphics", ParentName = "Graphics Do")]
    [VisualLogicBlockDescription(@"Graphics.DrawMesh()

Input parameters:
 - mesh (Mesh)
 - matrix (Matrix4x4)
 - material (Material)
 - layer (Int32)

Output parameters:
 - mesh (Mesh)
 - matrix (Matrix4x4)
 - material (Material)
 - layer (Int32)
")]
    public class GraphicsDrawMeshDo6 : LogicBlock
    {
		public Variable meshIn;
		public Variable meshOut;
		public Variable matrixIn;
		public Variable matrixOut;

		[Parameter(VariableType.In, typeof(Material), Name = "material")]
		public Variable materialIn;

		[Parameter(VariableType.Out, typeof(Material), Name = "material")]
		public Variable materialOut;
		public Variable layerIn;
		public Variable layerOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Layer is unboxed to Int32, so that Variable must hold an int: a null there throws
			// NullReferenceException, and a boxed short or long throws InvalidCastException.
			Graphics.DrawMesh((Mesh)meshIn.Value, (Matrix4x4)matrixIn.Value, (Material)materialIn.Value, (Int32)layerIn.Value);
			
			meshOut.Value = meshIn.Value;
			matrixOut.Value = matrixIn.Value;
			materialOut.Value = materialIn.Value;
			layerOut.Value = layerIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
		    return true;
		}

    }
}
