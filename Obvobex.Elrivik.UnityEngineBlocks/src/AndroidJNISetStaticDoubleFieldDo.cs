/*
 * Writes a double into a static field of a Java class when In fires, using the class handle and
 * field ID from the inputs. All three inputs are then echoed to their outputs and the triggers
 * fire.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("SetStaticDoubleField", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	[VisualLogicBlockDescription(@"AndroidJNI.SetStaticDoubleField()

Input parameters:
 - clazz (IntPtr)
 - fieldID (IntPtr)
 - val (Double)

Output parameters:
 - clazz (IntPtr)
 - fieldID (IntPtr)
 - val (Double)
")]
	public class AndroidJNISetStaticDoubleFieldDo : LogicBlock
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
			// No result is produced, and the outputs only mirror the inputs. Each argument is cast
			// before the call, so a wrongly typed input throws before the field is written.
			AndroidJNI.SetStaticDoubleField((System.IntPtr)clazzIn.Value, (System.IntPtr)fieldIDIn.Value, (System.Double)valIn.Value);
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
