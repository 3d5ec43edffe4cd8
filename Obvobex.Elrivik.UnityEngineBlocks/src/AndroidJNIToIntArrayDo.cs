/*
 * Builds a Java int array from the managed Int32[] in arrayIn when In fires and puts its handle in
 * result. It passes the managed array through to arrayOut, then fires the triggers.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("ToIntArray", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	[VisualLogicBlockDescription(@"AndroidJNI.ToIntArray()

Input parameters:
 - array (Int32[])

Output parameters:
 - array (Int32[])
 - result (IntPtr)
")]
	public class AndroidJNIToIntArrayDo : LogicBlock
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
			// For example, an input of {3, 7, 9} gives a handle to a three-element Java int array
			// holding the same values in the same order.
			result.Value = AndroidJNI.ToIntArray((System.Int32[])arrayIn.Value);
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
