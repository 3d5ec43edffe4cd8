/*
 * Writes a boolean into a static field of a Java class through AndroidJNI, then echoes clazz,
 * fieldID and val to their outputs and fires the block's triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"AndroidJNI.SetStaticBooleanField()

Input parameters:
 - clazz (IntPtr)
 - fieldID (IntPtr)
 - val (Boolean)

Output parameters:
 - clazz (IntPtr)
 - fieldID (IntPtr)
 - val (Boolean)
")]
	[VisualLogicBlock("SetStaticBooleanField", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	public class AndroidJNISetStaticBooleanFieldDo : LogicBlock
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
			// All three inputs are cast before the call. If any cast fails, the field is not
			// written, no output changes and no trigger fires.
			AndroidJNI.SetStaticBooleanField((IntPtr)clazzIn.Value, (IntPtr)fieldIDIn.Value, (bool)valIn.Value);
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
