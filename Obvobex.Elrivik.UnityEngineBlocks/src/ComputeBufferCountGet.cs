/*
 * Reads the count property of a ComputeBuffer input into countOut and fires the no-argument
 * trigger. If the input is not a ComputeBuffer, it sets an error message and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("count", "UnityEngine/ComputeBuffer", ParentName = "ComputeBuffer Get")]
	[VisualLogicBlockDescription("Return count (Int32) property of ComputeBuffer")]
	public class ComputeBuffercountGet : LogicBlock
	{
		public Variable	ComputeBufferIn;
		public Variable	countOut;

		[Parameter(VariableType.OutputParameter, typeof(String), Name= "Error Message")]
		public Variable   errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// The as cast yields null both for a null input and for a value of any other type, so
			// both cases take the Error branch.
			ComputeBuffer o = ComputeBufferIn.Value as ComputeBuffer;
			if (o != null)
			{
				countOut.Value = o.count;
				ActivateTrigger();
			}
			else
			{
				errorMessage.Value = "ComputeBuffer is NULL";
				ActivateTrigger("Error");
			}
		}
	}
}
