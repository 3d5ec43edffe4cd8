/*
 * Exposes Graphics.DrawMeshNow with a mesh, a position, a rotation and a material index as a logic
 * block. On In the four inputs are cast and passed to the immediate draw, then mirrored to their
 * outputs before the Exit trigger and the custom triggers fire.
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
 - position (Vector3)
 - rotation (Quaternion)
 - materialIndex (Int32)

Output parameters:
 - mesh (Mesh)
 - position (Vector3)
 - rotation (Quaternion)
 - materialIndex (Int32)
")]
    public class GraphicsDrawMeshNowDo1 : LogicBlock
    {
		public Variable meshIn;
		public Variable meshOut;

		[Parameter(VariableType.In, typeof(Vector3), Name = "position")]
		public Variable positionIn;

		[Parameter(VariableType.Out, typeof(Vector3), Name = "position")]
		public Variable positionOut;

		[Parameter(VariableType.In, typeof(Quaternion), Name = "rotation")]
		public Variable rotationIn;

		[Parameter(VariableType.Out, typeof(Quaternion), Name = "rotation")]
		public Variable rotationOut;
		/// <summary>
		/// Unlike position and rotation, the material index pair carries no Parameter attribute;
		/// its value is unboxed to Int32 in In.
		/// </summary>
		public Variable materialIndexIn;
		public Variable materialIndexOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// A materialIndex stored as anything but a boxed int, such as 1L, throws
			// InvalidCastException here, leaving the outputs unchanged and the triggers unfired.
			Graphics.DrawMeshNow((Mesh)meshIn.Value, (Vector3)positionIn.Value, (Quaternion)rotationIn.Value, (Int32)materialIndexIn.Value);
			
			meshOut.Value = meshIn.Value;
			positionOut.Value = positionIn.Value;
			rotationOut.Value = rotationIn.Value;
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
