/*
 * Converts a Java int array handle into a managed Int32 array when In fires. It echoes the handle
 * to arrayOut, then calls ActivateTrigger followed by ActivateCustomTriggers.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("FromIntArray", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	[VisualLogicBlockDescription(@"AndroidJNI.FromIntArray()

Input parameters:
 - array (IntPtr)

Output parameters:
 - array (IntPtr)
 - result (Int32[])
")]
	public class AndroidJNIFromIntArrayDo : LogicBlock
	{
		public Variable arrayIn;
		public Variable arrayOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The cast requires arrayIn to hold an IntPtr. A throw here or inside FromIntArray
			// leaves both outputs unchanged and fires no trigger.
			result.Value = AndroidJNI.FromIntArray((System.IntPtr)arrayIn.Value);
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
