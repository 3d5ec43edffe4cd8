/*
 * Turns a Java object array handle into a managed IntPtr array of element handles and stores it in
 * result. The input handle is forwarded before the triggers fire.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("FromObjectArray", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	[VisualLogicBlockDescription(@"AndroidJNI.FromObjectArray()

Input parameters:
 - array (IntPtr)

Output parameters:
 - array (IntPtr)
 - result (IntPtr[])
")]
	public class AndroidJNIFromObjectArrayDo : LogicBlock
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
			// Result holds IntPtr handles for the elements rather than managed objects, so reading
			// what they refer to takes further AndroidJNI calls.
			result.Value = AndroidJNI.FromObjectArray((System.IntPtr)arrayIn.Value);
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
