/*
 * Reads the rigidbody2D property of the MeshFilter on MeshFilterIn into rigidbody2dOut, which is
 * declared as a Rigidbody2D output named rigidbody2D. A missing input writes errorMessage and
 * fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("rigidbody2D", "UnityEngine/MeshFilter", ParentName = "[Inherited] MeshFilter Get")]
	[VisualLogicBlockDescription(@"Return rigidbody2D (Rigidbody2D) property of MeshFilter")]
	public class MeshFilterrigidbody2DGet : LogicBlock
	{
		public Variable MeshFilterIn;
		
		[Parameter(VariableType.Out, typeof(Rigidbody2D), Name = "rigidbody2D")]
		public Variable rigidbody2dOut;
		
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
			// Unity's overloaded null comparison also treats a destroyed MeshFilter as null here,
			// so a destroyed filter takes the Error branch.
			MeshFilter meshFilter = MeshFilterIn.Value as MeshFilter;
			if (meshFilter == null)
			{
				errorMessage.Value = "MeshFilter is NULL";
				ActivateTrigger("Error");
			}
			else
			{
rigidbody2dOut.Value = meshFilter.rigidbody2D;

				ActivateTrigger();
			}
		}
	}
}
