/*
 * Reads a static string field of a Java class through AndroidJNI and stores the returned managed
 * string in result, while clazz and fieldID pass through unchanged.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetStaticStringField", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	[VisualLogicBlockDescription(@"AndroidJNI.GetStaticStringField()

Input parameters:
 - clazz (IntPtr)
 - fieldID (IntPtr)

Output parameters:
 - clazz (IntPtr)
 - fieldID (IntPtr)
 - result (String)
")]
	public class AndroidJNIGetStaticStringFieldDo : LogicBlock
	{
		public Variable clazzIn;

		public Variable clazzOut;

		public Variable fieldIDIn;

		public Variable fieldIDOut;

		/// <summary>
		/// Declares result as an out string named "result". It is assigned on every entry before
		/// either trigger is fired, so blocks reading it afterwards see the new value.
		/// </summary>
		[Parameter(VariableType.Out, typeof(string), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			result.Value = AndroidJNI.GetStaticStringField((IntPtr)clazzIn.Value, (IntPtr)fieldIDIn.Value);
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
