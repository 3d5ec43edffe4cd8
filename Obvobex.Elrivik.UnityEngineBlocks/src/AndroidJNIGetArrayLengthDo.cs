/*
 * Gets the element count of the Java array behind the handle in arrayIn and stores it in result as
 * an Int32. The handle is passed through before the triggers fire.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetArrayLength", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	[VisualLogicBlockDescription(@"AndroidJNI.GetArrayLength()

Input parameters:
 - array (IntPtr)

Output parameters:
 - array (IntPtr)
 - result (Int32)
")]
	public class AndroidJNIGetArrayLengthDo : LogicBlock
	{
		public Variable arrayIn;
		public Variable arrayOut;

		/// <summary>
		/// Registers result as an Int32 output named "result". For example, for a Java array of
		/// five elements, result receives 5.
		/// </summary>
		[Parameter(VariableType.Out, typeof(System.Int32), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The count is computed before the handle is echoed and before either trigger call, so
			// triggered logic already sees the new length.
			result.Value = AndroidJNI.GetArrayLength((System.IntPtr)arrayIn.Value);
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
