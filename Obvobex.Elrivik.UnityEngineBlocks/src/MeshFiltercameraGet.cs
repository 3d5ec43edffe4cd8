/*
 * Reads the camera property of the MeshFilter given on MeshFilterIn and writes it to cameraOut.
 * When no MeshFilter is supplied, it writes an error message and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("camera", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Get")]
	[VisualLogicBlockDescription(@"Return camera (Camera) property of MeshFilter")]
	[Obsolete]
	public class MeshFiltercameraGet : LogicBlock
	{
		public Variable MeshFilterIn;
		
		public Variable cameraOut;
		
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		
		[EntryTrigger]
		public void In()
		{
			// The as cast gives null for a missing input and for a value of another type, so both
			// cases take the Error branch.
			MeshFilter meshFilter = MeshFilterIn.Value as MeshFilter;
			if (meshFilter == null)
			{
				errorMessage.Value = "MeshFilter is NULL";
				ActivateTrigger("Error");
			}
			else
			{
cameraOut.Value = meshFilter.camera;

				ActivateTrigger();
			}
		}
	}
}
