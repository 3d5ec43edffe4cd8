/*
 * Creates a Unity ComputeBuffer from the count and stride inputs, publishes it as result and
 * echoes both inputs, then fires the no-argument trigger. If anything fails, it sets a fixed
 * message and fires Error.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlock("Instance", "UnityEngine/ComputeBuffer", ParentName = "ComputeBuffer Create")]
	[VisualLogicBlockDescription(
"ComputeBuffer Constructor" + "\r\n" +
"" + "\r\n" +
"Input parameters:" + "\r\n" +
" - count (Int32)" + "\r\n" +
" - stride (Int32)" + "\r\n" +
"" + "\r\n" +
"Output parameters:" + "\r\n" +
" - count (Int32)" + "\r\n" +
" - stride (Int32)" + "\r\n" +
" - result (Instance of ComputeBuffer)" + "\r\n" +
" - errorMessage (String)" + "\r\n")]
	public class ComputeBufferConstructor : LogicBlock
	{
		public Variable countIn;
		public Variable countOut;
		public Variable strideIn;
		public Variable strideOut;
		public Variable result;
		[Parameter(VariableType.OutputParameter, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			// The catch has no filter. A failed cast of either input, a constructor exception, or
			// an exception raised while ActivateTrigger runs all end on the Error path.
			try
			{
				result.Value = new ComputeBuffer( (Int32)countIn.Value, (Int32)strideIn.Value );

				// The echoes run only after construction succeeds, so countOut and strideOut are
				// not written on failure. For a count of 256 and a stride of 16, the buffer holds
				// 256 elements of 16 bytes each.
				countOut.Value = countIn.Value;
				strideOut.Value = strideIn.Value;
				
				ActivateTrigger();

			}
			catch
			{
				errorMessage.Value = "Object creation error!";
				ActivateTrigger("Error");
			}
		}
	}

}
