/*
 * Builds a new Java boolean array from the managed bool array in arrayIn when In fires and returns
 * its handle in result. The managed array is forwarded to arrayOut, and the triggers fire
 * afterwards.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("ToBooleanArray", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	[VisualLogicBlockDescription(@"AndroidJNI.ToBooleanArray()

Input parameters:
 - array (Boolean[])

Output parameters:
 - array (Boolean[])
 - result (IntPtr)
")]
	public class AndroidJNIToBooleanArrayDo : LogicBlock
	{
		public Variable arrayIn;
		public Variable arrayOut;

		/// <summary>
		/// Declares result as an IntPtr output, because the created Java array is reached only
		/// through its handle.
		/// </summary>
		[Parameter(VariableType.Out, typeof(System.IntPtr), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The cast requires a Boolean[] in arrayIn. Any other array type fails here, before a
			// Java array is created.
			result.Value = AndroidJNI.ToBooleanArray((System.Boolean[])arrayIn.Value);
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
