/*
 * Assigns a managed string to a static field of a Java class through AndroidJNI and hands clazz,
 * fieldID and val on unchanged before firing its triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SetStaticStringField", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	[VisualLogicBlockDescription(@"AndroidJNI.SetStaticStringField()

Input parameters:
 - clazz (IntPtr)
 - fieldID (IntPtr)
 - val (String)

Output parameters:
 - clazz (IntPtr)
 - fieldID (IntPtr)
 - val (String)
")]
	public class AndroidJNISetStaticStringFieldDo : LogicBlock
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
			// The string, class handle and field ID are cast before the call, so a failing cast
			// leaves the field, the outputs and the triggers untouched.
			AndroidJNI.SetStaticStringField((IntPtr)clazzIn.Value, (IntPtr)fieldIDIn.Value, (string)valIn.Value);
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
