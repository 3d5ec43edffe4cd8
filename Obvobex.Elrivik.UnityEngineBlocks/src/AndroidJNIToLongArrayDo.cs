/*
 * Turns the managed Int64[] in arrayIn into a Java long array and writes its handle to result. It
 * forwards the managed array, then calls ActivateTrigger and ActivateCustomTriggers, in that
 * order.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("ToLongArray", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	[VisualLogicBlockDescription(@"AndroidJNI.ToLongArray()

Input parameters:
 - array (Int64[])

Output parameters:
 - array (Int64[])
 - result (IntPtr)
")]
	public class AndroidJNIToLongArrayDo : LogicBlock
	{
		public Variable arrayIn;
		public Variable arrayOut;

		[Parameter(VariableType.Out, typeof(System.IntPtr), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The cast needs an Int64[] exactly; for example, an Int32[] held in arrayIn fails the
			// cast rather than being widened.
			result.Value = AndroidJNI.ToLongArray((System.Int64[])arrayIn.Value);
			arrayOut.Value = arrayIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
