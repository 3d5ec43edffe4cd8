/*
 * Outputs the number of blend shapes on a Mesh when In fires; a missing or non-Mesh input sets an
 * error message and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescriptionAttribute("Return blendShapeCount (Int32) property of Mesh")]
	[VisualLogicBlockAttribute("blendShapeCount", "UnityEngine/Mesh", ParentName = "Mesh Get")]
	public class MeshblendShapeCountGet : LogicBlock
	{
		
		public Variable MeshIn;
		
		public Variable blendshapecountOut;

		[Parameter(VariableType.Out, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			// Both output triggers are registered up front; In reaches Error by name and the
			// success path through the parameterless ActivateTrigger call.
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		
		{
			var mesh = MeshIn.Value as UnityEngine.Mesh;
			var isNotNull = mesh != null;
			
			if (!isNotNull)
			{
				errorMessage.Value = "Mesh is NULL";
				ActivateTrigger("Error");
				return;
			}

			if (isNotNull)
			{
				blendshapecountOut.Value = mesh.blendShapeCount;
				ActivateTrigger();
			}
		}
	}
}
