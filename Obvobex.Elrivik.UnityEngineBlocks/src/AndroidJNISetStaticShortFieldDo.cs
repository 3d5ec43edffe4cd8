/*
 * Writes a 16-bit short into a static field of a Java class through AndroidJNI, then copies clazz,
 * fieldID and val to their outputs and fires its triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"AndroidJNI.SetStaticShortField()

Input parameters:
 - clazz (IntPtr)
 - fieldID (IntPtr)
 - val (Int16)

Output parameters:
 - clazz (IntPtr)
 - fieldID (IntPtr)
 - val (Int16)
")]
	[VisualLogicBlock("SetStaticShortField", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	public class AndroidJNISetStaticShortFieldDo : LogicBlock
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
			// The call runs first, the outputs are copied only after it returns, and both triggers
			// fire last, so later reads see the values just passed in.
			AndroidJNI.SetStaticShortField((IntPtr)clazzIn.Value, (IntPtr)fieldIDIn.Value, (short)valIn.Value);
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
