/*
 * Fetches a static object field of a Java class through AndroidJNI. result receives the reference
 * as an IntPtr rather than a managed object, and both input handles are passed on unchanged.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetStaticObjectField", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	[VisualLogicBlockDescription(@"AndroidJNI.GetStaticObjectField()

Input parameters:
 - clazz (IntPtr)
 - fieldID (IntPtr)

Output parameters:
 - clazz (IntPtr)
 - fieldID (IntPtr)
 - result (IntPtr)
")]
	public class AndroidJNIGetStaticObjectFieldDo : LogicBlock
	{
		public Variable clazzIn;

		public Variable clazzOut;

		public Variable fieldIDIn;

		public Variable fieldIDOut;

		/// <summary>
		/// Declares result as an out IntPtr named "result". It holds the raw reference returned by
		/// the call and is set on every entry.
		/// </summary>
		[Parameter(VariableType.Out, typeof(IntPtr), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			result.Value = AndroidJNI.GetStaticObjectField((IntPtr)clazzIn.Value, (IntPtr)fieldIDIn.Value);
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
