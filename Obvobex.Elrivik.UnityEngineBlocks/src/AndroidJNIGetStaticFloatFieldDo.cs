/*
 * Gets a static float field from a Java class through AndroidJNI, writes it to result as a Single,
 * and forwards both handles unchanged for chaining.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"AndroidJNI.GetStaticFloatField()

Input parameters:
 - clazz (IntPtr)
 - fieldID (IntPtr)

Output parameters:
 - clazz (IntPtr)
 - fieldID (IntPtr)
 - result (Single)
")]
	[VisualLogicBlock("GetStaticFloatField", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	public class AndroidJNIGetStaticFloatFieldDo : LogicBlock
	{
		public Variable clazzIn;

		public Variable clazzOut;

		public Variable fieldIDIn;

		public Variable fieldIDOut;

		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// clazzIn and fieldIDIn must hold IntPtr handles. The casts run first, so if one
			// fails, neither result nor the pass-through outputs change.
			result.Value = AndroidJNI.GetStaticFloatField((IntPtr)clazzIn.Value, (IntPtr)fieldIDIn.Value);
			clazzOut.Value = clazzIn.Value;
			fieldIDOut.Value = fieldIDIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
