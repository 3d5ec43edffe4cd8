/*
 * Copies the managed Int16[] in arrayIn into a new Java short array when In fires and returns that
 * array's handle in result. It then forwards the input and fires the triggers.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("ToShortArray", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	[VisualLogicBlockDescription(@"AndroidJNI.ToShortArray()

Input parameters:
 - array (Int16[])

Output parameters:
 - array (Int16[])
 - result (IntPtr)
")]
	public class AndroidJNIToShortArrayDo : LogicBlock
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
			// The cast requires an Int16[]. If the cast or the JNI call fails, In ends here, so
			// result keeps its previous value and no trigger fires.
			result.Value = AndroidJNI.ToShortArray((System.Int16[])arrayIn.Value);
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
