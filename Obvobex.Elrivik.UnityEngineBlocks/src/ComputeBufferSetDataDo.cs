/*
 * Copies the array given as dataIn into a ComputeBuffer, passes that array on as dataOut and the
 * buffer as result, and fires the no-argument trigger. A null or non-ComputeBuffer input goes to
 * Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(
		"ComputeBuffer.SetData()" + "\r\n" +
		"" + "\r\n" +
		"Input parameters:" + "\r\n" +
		" - ComputeBuffer Instance (ComputeBuffer)" + "\r\n" +
		" - data (Array)" + "\r\n" +
		"" + "\r\n" +
		"Output parameters:" + "\r\n" +
		" - data (Array)" + "\r\n" +
		"" + "\r\n")]
	[VisualLogicBlock("SetData", "UnityEngine/ComputeBuffer", ParentName = "ComputeBuffer Do")]
	public class ComputeBufferSetDataDo : LogicBlock
	{

		public Variable ComputeBufferIn;
			
		[Parameter(VariableType.OutputParameter, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		public Variable dataIn;
		public Variable dataOut;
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
				return;
			}

			// SetData reads from the given array into the buffer. The call has no try, so a dataIn
			// that is not an Array fails the cast and throws before any output is set.
			computebuffer.SetData( (System.Array)dataIn.Value );
			// dataOut receives the same array object as dataIn, not a copy of it.
			dataOut.Value = dataIn.Value;
			result.Value = computebuffer;
			
			ActivateTrigger();

		}
	}

}
