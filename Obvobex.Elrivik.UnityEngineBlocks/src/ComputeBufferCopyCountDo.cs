/*
 * Calls ComputeBuffer.CopyCount with the src, dst and dstOffset inputs, echoes the three inputs to
 * their outputs, and then fires the exit trigger followed by the custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlock("CopyCount", "UnityEngine/ComputeBuffer", ParentName = "ComputeBuffer Do")]
	[VisualLogicBlockDescription(
		"ComputeBuffer.CopyCount()" + "\r\n" +
		"" + "\r\n" +
		"Input parameters:" + "\r\n" +
		" - src (ComputeBuffer)" + "\r\n" +
		" - dst (ComputeBuffer)" + "\r\n" +
		" - dstOffset (Int32)" + "\r\n" +
		"" + "\r\n" +
		"Output parameters:" + "\r\n" +
		" - src (ComputeBuffer)" + "\r\n" +
		" - dst (ComputeBuffer)" + "\r\n" +
		" - dstOffset (Int32)" + "\r\n" +
		"")]
	public class ComputeBufferCopyCountDo : LogicBlock
	{

		public Variable srcIn;
		public Variable srcOut;
		public Variable dstIn;
		public Variable dstOut;
		public Variable dstOffsetIn;
		public Variable dstOffsetOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// This copies the counter value of src into dst at byte offset dstOffset. There is no
			// null check and no catch here, so a failed cast or an exception from Unity leaves the
			// block before any output is set or any trigger fires.
			ComputeBuffer.CopyCount( (ComputeBuffer)srcIn.Value, (ComputeBuffer)dstIn.Value, (Int32)dstOffsetIn.Value );

			srcOut.Value = srcIn.Value;
			dstOut.Value = dstIn.Value;
			dstOffsetOut.Value = dstOffsetIn.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		/// <summary>
		/// Returns true, which matches the ActivateCustomTriggers call in In.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}

	}

}
