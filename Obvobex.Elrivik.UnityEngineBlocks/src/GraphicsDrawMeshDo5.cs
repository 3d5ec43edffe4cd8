/*
 * Exposes Graphics.DrawMesh with mesh, matrix, material, layer and camera as a logic block. In
 * casts each input Value, issues the draw, mirrors every input onto its output Variable, then
 * activates the Exit trigger and the custom triggers.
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
 - camera (Camera)

Output parameters:
 - mesh (Mesh)
 - matrix (Matrix4x4)
 - material (Material)
 - layer (Int32)
 - camera (Camera)
")]
    public class GraphicsDrawMeshDo5 : LogicBlock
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
		public Variable cameraIn;
		public Variable cameraOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The draw is issued before any output is set, so if a cast or the call throws, the
			// outputs keep their previous values and no trigger fires.
			Graphics.DrawMesh((Mesh)meshIn.Value, (Matrix4x4)matrixIn.Value, (Material)materialIn.Value, (Int32)layerIn.Value, (Camera)cameraIn.Value);
			
			meshOut.Value = meshIn.Value;
			matrixOut.Value = matrixIn.Value;
			materialOut.Value = materialIn.Value;
			layerOut.Value = layerIn.Value;
			cameraOut.Value = cameraIn.Value;

			// All five outputs are assigned before either trigger call, so they already hold this
			// call's values when the triggers are activated.
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
		    return true;
		}

    }
}
