/*
 * Wraps the Unity Graphics.DrawMesh overload that takes mesh, matrix, material, layer, camera and
 * submesh index as a logic block. When the entry trigger In fires, each input Variable's Value is
 * cast to its Unity type and passed to the call. Every input is then copied to its matching
 * output, and the Exit trigger and the custom triggers fire.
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
 - submeshIndex (Int32)

Output parameters:
 - mesh (Mesh)
 - matrix (Matrix4x4)
 - material (Material)
 - layer (Int32)
 - camera (Camera)
 - submeshIndex (Int32)
")]
    public class GraphicsDrawMeshDo4 : LogicBlock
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
		public Variable submeshIndexIn;
		public Variable submeshIndexOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The Matrix4x4 and Int32 casts unbox, so a null or differently boxed value throws
			// here before any output is written; for example, a boxed long 2L for layer fails even
			// though 2 fits an int. The Mesh, Material and Camera casts let null through to
			// DrawMesh.
			Graphics.DrawMesh((Mesh)meshIn.Value, (Matrix4x4)matrixIn.Value, (Material)materialIn.Value, (Int32)layerIn.Value, (Camera)cameraIn.Value, (Int32)submeshIndexIn.Value);
			
			meshOut.Value = meshIn.Value;
			matrixOut.Value = matrixIn.Value;
			materialOut.Value = materialIn.Value;
			layerOut.Value = layerIn.Value;
			cameraOut.Value = cameraIn.Value;
			submeshIndexOut.Value = submeshIndexIn.Value;

			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
		    return true;
		}

    }
}
