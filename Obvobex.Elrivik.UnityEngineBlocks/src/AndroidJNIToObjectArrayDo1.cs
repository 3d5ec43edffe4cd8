/*
 * Creates a Java object array from the element handles in the managed IntPtr[] in arrayIn, without
 * an explicit element class, and returns its handle in result. The input is forwarded before the
 * triggers fire.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("ToObjectArray", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	[VisualLogicBlockDescription(@"AndroidJNI.ToObjectArray()

Input parameters:
 - array (IntPtr[])

Output parameters:
 - array (IntPtr[])
 - result (IntPtr)
")]
	public class AndroidJNIToObjectArrayDo1 : LogicBlock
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
			// Uses the one-argument ToObjectArray overload, so the element class is chosen inside
			// AndroidJNI rather than supplied as an input.
			result.Value = AndroidJNI.ToObjectArray((System.IntPtr[])arrayIn.Value);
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
