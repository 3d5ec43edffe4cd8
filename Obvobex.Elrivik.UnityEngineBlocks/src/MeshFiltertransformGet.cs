/*
 * Reads the transform of the MeshFilter on MeshFilterIn into transformOut, which is declared as a
 * Transform output named transform, and continues on the parameterless trigger. An input that is
 * not a MeshFilter fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("transform", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Get")]
	[VisualLogicBlockDescription(@"Return transform (Transform) property of MeshFilter")]
	[Obsolete]
	public class MeshFiltertransformGet : LogicBlock
	{
		public Variable MeshFilterIn;
		
		[Parameter(VariableType.Out, typeof(Transform), Name = "transform")]
		public Variable transformOut;
		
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
			MeshFilter meshFilter = MeshFilterIn.Value as MeshFilter;
			if (meshFilter == null)
			{
				errorMessage.Value = "MeshFilter is NULL";
				ActivateTrigger("Error");
			}
			else
			{
// This runs only after the null check has passed, so the filter is a live instance when transform
// is read.
transformOut.Value = meshFilter.transform;

				ActivateTrigger();
			}
		}
	}
}
