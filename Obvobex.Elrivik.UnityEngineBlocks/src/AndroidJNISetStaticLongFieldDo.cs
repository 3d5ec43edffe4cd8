/*
 * Writes a 64-bit long into a static field of a Java class through AndroidJNI and echoes all three
 * inputs to their outputs before firing its triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SetStaticLongField", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	[VisualLogicBlockDescription(@"AndroidJNI.SetStaticLongField()

Input parameters:
 - clazz (IntPtr)
 - fieldID (IntPtr)
 - val (Int64)

Output parameters:
 - clazz (IntPtr)
 - fieldID (IntPtr)
 - val (Int64)
")]
	public class AndroidJNISetStaticLongFieldDo : LogicBlock
	{
		public Variable clazzIn;

		public Variable clazzOut;

		public Variable fieldIDIn;

		public Variable fieldIDOut;

		public Variable valIn;

		public Variable valOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			AndroidJNI.SetStaticLongField((IntPtr)clazzIn.Value, (IntPtr)fieldIDIn.Value, (long)valIn.Value);
			clazzOut.Value = clazzIn.Value;
			fieldIDOut.Value = fieldIDIn.Value;
			// valOut takes the uncast input value, so it matches valIn exactly.
			// ActivateCustomTriggers runs after the plain trigger because GetUseCustomTriggers
			// returns true.
			valOut.Value = valIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
