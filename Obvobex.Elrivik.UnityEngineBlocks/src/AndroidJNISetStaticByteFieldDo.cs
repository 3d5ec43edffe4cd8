/*
 * Sets a static byte field of a Java class through AndroidJNI from valIn, then copies each input
 * to its matching output and fires the plain and custom triggers.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"AndroidJNI.SetStaticByteField()

Input parameters:
 - clazz (IntPtr)
 - fieldID (IntPtr)
 - val (Byte)

Output parameters:
 - clazz (IntPtr)
 - fieldID (IntPtr)
 - val (Byte)
")]
	[VisualLogicBlock("SetStaticByteField", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	public class AndroidJNISetStaticByteFieldDo : LogicBlock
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
			AndroidJNI.SetStaticByteField((IntPtr)clazzIn.Value, (IntPtr)fieldIDIn.Value, (byte)valIn.Value);
			clazzOut.Value = clazzIn.Value;
			fieldIDOut.Value = fieldIDIn.Value;
			// valOut receives valIn.Value itself rather than the byte produced by the cast, so the
			// output keeps whatever value the input held.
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
