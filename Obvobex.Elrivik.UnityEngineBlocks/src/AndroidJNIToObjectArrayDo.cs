/*
 * Builds a Java object array from the element handles in arrayIn, using the class handle in
 * arrayClassIn as the element class, and returns the new array's handle in result. Both inputs are
 * echoed to their outputs before the triggers fire.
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
 - arrayClass (IntPtr)

Output parameters:
 - array (IntPtr[])
 - arrayClass (IntPtr)
 - result (IntPtr)
")]
	public class AndroidJNIToObjectArrayDo : LogicBlock
	{
		public Variable arrayIn;
		public Variable arrayOut;

		/// <summary>
		/// arrayClassIn supplies the element class for the created Java array, and arrayClassOut
		/// simply mirrors it after the call.
		/// </summary>
		public Variable arrayClassIn;
		public Variable arrayClassOut;

		[Parameter(VariableType.Out, typeof(System.IntPtr), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Both casts are evaluated before ToObjectArray runs, so a wrong-typed element array
			// or class value throws before any Java array is made.
			result.Value = AndroidJNI.ToObjectArray((System.IntPtr[])arrayIn.Value, (System.IntPtr)arrayClassIn.Value);
			arrayOut.Value = arrayIn.Value;
			arrayClassOut.Value = arrayClassIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
