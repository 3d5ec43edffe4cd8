/*
 * Sets a static float field on a Java class through AndroidJNI.SetStaticFloatField, taking the
 * class handle, field ID and value from the inputs. It then copies each input to its matching
 * output and fires the triggers.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SetStaticFloatField", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	[VisualLogicBlockDescription(@"AndroidJNI.SetStaticFloatField()

Input parameters:
 - clazz (IntPtr)
 - fieldID (IntPtr)
 - val (Single)

Output parameters:
 - clazz (IntPtr)
 - fieldID (IntPtr)
 - val (Single)
")]
	public class AndroidJNISetStaticFloatFieldDo : LogicBlock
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
			// All three casts run before the JNI call, so a mismatched input stops the write. The
			// outputs are copied only after the field has been set.
			AndroidJNI.SetStaticFloatField((System.IntPtr)clazzIn.Value, (System.IntPtr)fieldIDIn.Value, (System.Single)valIn.Value);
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
