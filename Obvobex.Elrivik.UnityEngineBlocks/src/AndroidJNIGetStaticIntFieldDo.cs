/*
 * Reads a static int field of a Java class with AndroidJNI, stores the 32-bit value in result, and
 * passes clazz and fieldID through so further JNI blocks can reuse them.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"AndroidJNI.GetStaticIntField()

Input parameters:
 - clazz (IntPtr)
 - fieldID (IntPtr)

Output parameters:
 - clazz (IntPtr)
 - fieldID (IntPtr)
 - result (Int32)
")]
	[VisualLogicBlock("GetStaticIntField", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	public class AndroidJNIGetStaticIntFieldDo : LogicBlock
	{
		public Variable clazzIn;

		public Variable clazzOut;

		public Variable fieldIDIn;

		public Variable fieldIDOut;

		/// <summary>
		/// Declares result as an out value of type int under the name "result". It is set on every
		/// entry before either trigger fires.
		/// </summary>
		[Parameter(VariableType.Out, typeof(int), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			result.Value = AndroidJNI.GetStaticIntField((IntPtr)clazzIn.Value, (IntPtr)fieldIDIn.Value);
			clazzOut.Value = clazzIn.Value;
			fieldIDOut.Value = fieldIDIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
