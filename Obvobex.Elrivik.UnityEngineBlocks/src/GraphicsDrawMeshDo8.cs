/*
 * Exposes the ten-argument Graphics.DrawMesh as a logic block. It places the mesh with a position
 * and a rotation instead of a matrix, and adds shadow casting and receiving flags. When In fires,
 * each input is cast and passed to the call in the order the overload expects. Each input is then
 * copied to the output of the same name, and the Exit trigger and the custom triggers are
 * activated. Outputs only change after a successful draw call.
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
 - position (Vector3)
 - rotation (Quaternion)
 - material (Material)
 - layer (Int32)
 - camera (Camera)
 - submeshIndex (Int32)
 - properties (MaterialPropertyBlock)
 - castShadows (Boolean)
 - receiveShadows (Boolean)

Output parameters:
 - mesh (Mesh)
 - position (Vector3)
 - rotation (Quaternion)
 - material (Material)
 - layer (Int32)
 - camera (Camera)
 - submeshIndex (Int32)
 - properties (MaterialPropertyBlock)
 - castShadows (Boolean)
 - receiveShadows (Boolean)
")]
    public class GraphicsDrawMeshDo8 : LogicBlock
    {
		public Variable meshIn;
		public Variable meshOut;

		/// <summary>
		/// Position and rotation take the place of a transform matrix; both are value types and are
		/// unboxed in In.
		/// </summary>
		[Parameter(VariableType.In, typeof(Vector3), Name = "position")]
		public Variable positionIn;

		[Parameter(VariableType.Out, typeof(Vector3), Name = "position")]
		public Variable positionOut;

		[Parameter(VariableType.In, typeof(Quaternion), Name = "rotation")]
		public Variable rotationIn;

		[Parameter(VariableType.Out, typeof(Quaternion), Name = "rotation")]
		public Variable rotationOut;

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
		/// Both shadow flags are unboxed to Boolean, so each must hold an actual bool; leaving
		/// either null throws before the draw is issued.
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
			// Six of the ten casts unbox value types: position, rotation, layer, submeshIndex and
			// the two shadow flags. Any of those left null or holding another boxed type throws
			// here. The four reference inputs, which are mesh, material, camera and properties,
			// accept null.
			Graphics.DrawMesh((Mesh)meshIn.Value, (Vector3)positionIn.Value, (Quaternion)rotationIn.Value, (Material)materialIn.Value, (Int32)layerIn.Value, (Camera)cameraIn.Value, (Int32)submeshIndexIn.Value, (MaterialPropertyBlock)propertiesIn.Value, (Boolean)castShadowsIn.Value, (Boolean)receiveShadowsIn.Value);
			
			meshOut.Value = meshIn.Value;
			positionOut.Value = positionIn.Value;
			rotationOut.Value = rotationIn.Value;
			materialOut.Value = materialIn.Value;
			layerOut.Value = layerIn.Value;
			cameraOut.Value = cameraIn.Value;
			submeshIndexOut.Value = submeshIndexIn.Value;
			propertiesOut.Value = propertiesIn.Value;
			castShadowsOut.Value = castShadowsIn.Value;
			receiveShadowsOut.Value = receiveShadowsIn.Value;

			// Reached only if the draw call returned normally, with all ten outputs already
			// assigned.
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
		    return true;
		}

    }
}
