/*
 * Sets a static object field of a Java class through AndroidJNI, where the new value is itself a
 * reference passed as an IntPtr, then forwards all three handles unchanged.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SetStaticObjectField", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	[VisualLogicBlockDescription(@"AndroidJNI.SetStaticObjectField()

Input parameters:
 - clazz (IntPtr)
 - fieldID (IntPtr)
 - val (IntPtr)

Output parameters:
 - clazz (IntPtr)
 - fieldID (IntPtr)
 - val (IntPtr)
")]
	public class AndroidJNISetStaticObjectFieldDo : LogicBlock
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
			// All three arguments are cast to IntPtr before the call, so a wrong input type stops
			// the block before the field is touched.
			AndroidJNI.SetStaticObjectField((IntPtr)clazzIn.Value, (IntPtr)fieldIDIn.Value, (IntPtr)valIn.Value);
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
