/*
 * Exposes the nine-argument Graphics.DrawMesh as a logic block, with a matrix transform, camera,
 * submesh index, MaterialPropertyBlock and shadow flags. In casts every input Value, issues the
 * draw, mirrors each input onto its output Variable, then fires the Exit trigger followed by the
 * custom triggers. A throw during casting or drawing skips both the output copies and the
 * triggers.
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
 - castShadows (Boolean)
 - receiveShadows (Boolean)

Output parameters:
 - mesh (Mesh)
 - matrix (Matrix4x4)
 - material (Material)
 - layer (Int32)
 - camera (Camera)
 - submeshIndex (Int32)
 - properties (MaterialPropertyBlock)
 - castShadows (Boolean)
 - receiveShadows (Boolean)
")]
    public class GraphicsDrawMeshDo9 : LogicBlock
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

		[Parameter(VariableType.In, typeof(MaterialPropertyBlock), Name = "properties")]
		public Variable propertiesIn;

		[Parameter(VariableType.Out, typeof(MaterialPropertyBlock), Name = "properties")]
		public Variable propertiesOut;

		/// <summary>
		/// The shadow flags and their outputs are declared through Parameter attributes typed
		/// Boolean, so each input is expected to hold a bool.
		/// </summary>
		[Parameter(VariableType.In, typeof(Boolean), Name = "castShadows")]
		public Variable castShadowsIn;

		[Parameter(VariableType.Out, typeof(Boolean), Name = "castShadows")]
		public Variable castShadowsOut;

		[Parameter(VariableType.In, typeof(Boolean), Name = "receiveShadows")]
		public Variable receiveShadowsIn;

		[Parameter(VariableType.Out, typeof(Boolean), Name = "receiveShadows")]
		public Variable receiveShadowsOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Five arguments are unboxed: matrix, layer, submeshIndex, castShadows and
			// receiveShadows. A null or mismatched boxed value in any of them throws
			// InvalidCastException or NullReferenceException. Mesh, material, camera and
			// properties are reference casts and pass null through.
			Graphics.DrawMesh((Mesh)meshIn.Value, (Matrix4x4)matrixIn.Value, (Material)materialIn.Value, (Int32)layerIn.Value, (Camera)cameraIn.Value, (Int32)submeshIndexIn.Value, (MaterialPropertyBlock)propertiesIn.Value, (Boolean)castShadowsIn.Value, (Boolean)receiveShadowsIn.Value);
			
			meshOut.Value = meshIn.Value;
			matrixOut.Value = matrixIn.Value;
			materialOut.Value = materialIn.Value;
			layerOut.Value = layerIn.Value;
			cameraOut.Value = cameraIn.Value;
			submeshIndexOut.Value = submeshIndexIn.Value;
			propertiesOut.Value = propertiesIn.Value;
			castShadowsOut.Value = castShadowsIn.Value;
			receiveShadowsOut.Value = receiveShadowsIn.Value;

			// ActivateTrigger runs before ActivateCustomTriggers; both come after every output is
			// set.
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
		    return true;
		}

    }
}
