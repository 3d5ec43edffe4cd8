/*
 * Converts a Java boolean array, given as a handle, into a managed bool array when In fires. The
 * handle is then copied through to arrayOut, and finally ActivateTrigger and
 * ActivateCustomTriggers run.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("FromBooleanArray", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	[VisualLogicBlockDescription(@"AndroidJNI.FromBooleanArray()

Input parameters:
 - array (IntPtr)

Output parameters:
 - array (IntPtr)
 - result (Boolean[])
")]
	public class AndroidJNIFromBooleanArrayDo : LogicBlock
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
			// The cast expects arrayIn to hold an IntPtr. If the cast or the conversion throws,
			// neither output is written and no trigger fires.
			result.Value = AndroidJNI.FromBooleanArray((System.IntPtr)arrayIn.Value);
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
