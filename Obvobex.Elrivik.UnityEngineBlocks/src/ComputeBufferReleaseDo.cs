/*
 * Releases a ComputeBuffer input and passes the same reference on as result, then fires the
 * no-argument trigger. A null or non-ComputeBuffer input is reported on Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlockDescription(
		"ComputeBuffer.Release()" + "\r\n" +
		"" + "\r\n" +
		"Input parameters:" + "\r\n" +
		" - ComputeBuffer Instance (ComputeBuffer)" + "\r\n" +
		"" + "\r\n" )]
	[VisualLogicBlock("Release", "UnityEngine/ComputeBuffer", ParentName = "ComputeBuffer Do")]
	public class ComputeBufferReleaseDo : LogicBlock
	{

		public Variable ComputeBufferIn;
			
		[Parameter(VariableType.OutputParameter, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{

			ComputeBuffer computebuffer = ComputeBufferIn.Value as ComputeBuffer;
			if (computebuffer == null) 
			{
				errorMessage.Value = "ComputeBuffer Instance is NULL";
				ActivateTrigger("Error");
				// The return stops Release, the write to result and the exit trigger from running
				// after the error path.
				return;
			}

			computebuffer.Release(  );

			// result receives the buffer that was just released, not a new one, so later blocks
			// get the same object.
			result.Value = computebuffer;
			
			ActivateTrigger();

		}
	}

}
