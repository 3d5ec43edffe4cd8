/*
 * Reads a static boolean field of a Java class through AndroidJNI and branches on its value. In
 * fetches the value, passes clazz and fieldID through unchanged, and then fires one of the two
 * outputs registered at initialization.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetStaticBooleanField", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	[VisualLogicBlockDescription(@"AndroidJNI.GetStaticBooleanField()

Input parameters:
 - clazz (IntPtr)
 - fieldID (IntPtr)

Output parameters:
 - clazz (IntPtr)
 - fieldID (IntPtr)
 - result (Boolean)
")]
	public class AndroidJNIGetStaticBooleanFieldDo : LogicBlock
	{
		public Variable clazzIn;

		public Variable clazzOut;

		public Variable fieldIDIn;

		public Variable fieldIDOut;

		[Parameter(VariableType.Out, typeof(bool), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			result.Value = AndroidJNI.GetStaticBooleanField((IntPtr)clazzIn.Value, (IntPtr)fieldIDIn.Value);
			clazzOut.Value = clazzIn.Value;
			fieldIDOut.Value = fieldIDIn.Value;
			// The stored result is read back as a bool to choose the branch. A false field fires
			// "FALSE", and a true one fires the parameterless trigger.
			if ((bool)result.Value)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}
}
