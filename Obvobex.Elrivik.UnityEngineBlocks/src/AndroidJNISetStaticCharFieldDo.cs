/*
 * Stores a char into a static field of a Java class through AndroidJNI and passes clazz, fieldID
 * and the written value on unchanged for further blocks.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"AndroidJNI.SetStaticCharField()

Input parameters:
 - clazz (IntPtr)
 - fieldID (IntPtr)
 - val (Char)

Output parameters:
 - clazz (IntPtr)
 - fieldID (IntPtr)
 - val (Char)
")]
	[VisualLogicBlock("SetStaticCharField", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	public class AndroidJNISetStaticCharFieldDo : LogicBlock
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
			// The write happens before any output is copied, so the outputs change only once the
			// field-set call has returned without throwing.
			AndroidJNI.SetStaticCharField((IntPtr)clazzIn.Value, (IntPtr)fieldIDIn.Value, (char)valIn.Value);
			clazzOut.Value = clazzIn.Value;
			fieldIDOut.Value = fieldIDIn.Value;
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
