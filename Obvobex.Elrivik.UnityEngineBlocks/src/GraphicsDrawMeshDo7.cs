/*
 * Exposes the seven-argument Graphics.DrawMesh, which adds a submesh index and a
 * MaterialPropertyBlock, as a logic block. In casts every input Value to its Unity type, issues
 * the draw, copies all seven inputs to their outputs, and then activates the Exit trigger and the
 * custom triggers. The in and out Variables come in pairs with matching names.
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
 - properties (MaterialPropertyBlock)

Output parameters:
 - mesh (Mesh)
 - matrix (Matrix4x4)
 - material (Material)
 - layer (Int32)
 - camera (Camera)
 - submeshIndex (Int32)
 - properties (MaterialPropertyBlock)
")]
    public class GraphicsDrawMeshDo7 : LogicBlock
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

		/// <summary>
		/// Only the material and properties pairs carry Parameter attributes, and each attribute
		/// gives both ends of its pair the same Name and type.
		/// </summary>
		[Parameter(VariableType.In, typeof(MaterialPropertyBlock), Name = "properties")]
		public Variable propertiesIn;

		[Parameter(VariableType.Out, typeof(MaterialPropertyBlock), Name = "properties")]
		public Variable propertiesOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Properties is cast as a reference type, so an empty properties Variable reaches
			// DrawMesh as null. SubmeshIndex is unboxed, so a boxed 0 works but 0L throws before
			// the draw.
			Graphics.DrawMesh((Mesh)meshIn.Value, (Matrix4x4)matrixIn.Value, (Material)materialIn.Value, (Int32)layerIn.Value, (Camera)cameraIn.Value, (Int32)submeshIndexIn.Value, (MaterialPropertyBlock)propertiesIn.Value);
			
			meshOut.Value = meshIn.Value;
			matrixOut.Value = matrixIn.Value;
			materialOut.Value = materialIn.Value;
			layerOut.Value = layerIn.Value;
			cameraOut.Value = cameraIn.Value;
			submeshIndexOut.Value = submeshIndexIn.Value;
			propertiesOut.Value = propertiesIn.Value;

			// Triggers fire only after all seven outputs are written.
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
		    return true;
		}

    }
}
