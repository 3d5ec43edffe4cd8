/*
 * Turns a Java byte array handle into a managed byte array when In fires. The same handle is
 * passed out unchanged, and only then are the regular and custom triggers activated.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("FromByteArray", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	[VisualLogicBlockDescription(@"AndroidJNI.FromByteArray()

Input parameters:
 - array (IntPtr)

Output parameters:
 - array (IntPtr)
 - result (Byte[])
")]
	public class AndroidJNIFromByteArrayDo : LogicBlock
	{
		public Variable arrayIn;
		public Variable arrayOut;

		/// <summary>
		/// Declares result to the block system as an output of type Byte[] named "result".
		/// </summary>
		[Parameter(VariableType.Out, typeof(System.Byte[]), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			result.Value = AndroidJNI.FromByteArray((System.IntPtr)arrayIn.Value);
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
