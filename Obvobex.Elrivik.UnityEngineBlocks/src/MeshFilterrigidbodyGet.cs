/*
 * Reads the rigidbody property of the MeshFilter on MeshFilterIn into rigidbodyOut, a Rigidbody
 * output. The class is marked Obsolete, so code referring to it compiles with a warning.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("rigidbody", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Get")]
	[VisualLogicBlockDescription(@"Return rigidbody (Rigidbody) property of MeshFilter")]
	[Obsolete]
	public class MeshFilterrigidbodyGet : LogicBlock
	{
		public Variable MeshFilterIn;
		
		[Parameter(VariableType.Out, typeof(Rigidbody), Name = "rigidbody")]
		public Variable rigidbodyOut;
		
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
				// The error text is fixed, so it does not tell an empty input apart from one of
				// the wrong type.
				errorMessage.Value = "MeshFilter is NULL";
				ActivateTrigger("Error");
			}
			else
			{
rigidbodyOut.Value = meshFilter.rigidbody;

				ActivateTrigger();
			}
		}
	}
}
