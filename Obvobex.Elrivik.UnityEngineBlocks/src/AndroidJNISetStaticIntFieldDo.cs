/*
 * Assigns an int to a static field of a Java class through AndroidJNI, then forwards the class
 * handle, field ID and value to their outputs and fires its triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SetStaticIntField", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	[VisualLogicBlockDescription(@"AndroidJNI.SetStaticIntField()

Input parameters:
 - clazz (IntPtr)
 - fieldID (IntPtr)
 - val (Int32)

Output parameters:
 - clazz (IntPtr)
 - fieldID (IntPtr)
 - val (Int32)
")]
	public class AndroidJNISetStaticIntFieldDo : LogicBlock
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
			// valIn is cast to int, the 32-bit type the call takes. The three outputs are written
			// afterwards, before either trigger runs.
			AndroidJNI.SetStaticIntField((IntPtr)clazzIn.Value, (IntPtr)fieldIDIn.Value, (int)valIn.Value);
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
