/*
 * Creates a Java byte array holding the contents of the managed Byte[] in arrayIn and exposes its
 * handle as result. The managed array is echoed to arrayOut before the triggers fire.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("ToByteArray", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	[VisualLogicBlockDescription(@"AndroidJNI.ToByteArray()

Input parameters:
 - array (Byte[])

Output parameters:
 - array (Byte[])
 - result (IntPtr)
")]
	public class AndroidJNIToByteArrayDo : LogicBlock
	{
		public Variable arrayIn;
		public Variable arrayOut;

		/// <summary>
		/// Declares result to the block system as an IntPtr output, since the Java array is only
		/// reachable through its handle.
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
			result.Value = AndroidJNI.ToByteArray((System.Byte[])arrayIn.Value);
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
