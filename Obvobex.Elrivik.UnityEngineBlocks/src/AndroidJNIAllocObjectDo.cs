/*
 * Exposes AndroidJNI.AllocObject as a synchronous logic block. When In fires, it allocates a Java
 * object of the class in clazzIn without running a constructor and stores the new reference in
 * result. It then echoes clazzIn to clazzOut and fires ActivateTrigger followed by
 * ActivateCustomTriggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary summary="true">
	/// AndroidJNIAllocObjectDo
	///
	/// Input parameters:
	///  - clazz (IntPtr)
	///
	/// Output parameters:
	///  - clazz (IntPtr)
	///  - result (IntPtr)
	///
	/// Asynchronous:
	/// NO
	/// </summary>
	[VisualLogicBlock("AllocObject", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	[VisualLogicBlockDescription(
 @"AndroidJNI.AllocObject()

Input parameters:
 - clazz (IntPtr)

Output parameters:
 - clazz (IntPtr)
 - result (IntPtr)
")]
	public class AndroidJNIAllocObjectDo : LogicBlock
	{
		public Variable clazzIn;
		public Variable clazzOut;
		[Parameter(VariableType.OutputParameter, typeof(IntPtr), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The cast expects clazzIn to hold an IntPtr class reference; the call runs before the
			// copy, so an exception here leaves clazzOut untouched and fires no trigger.
			result.Value = UnityEngine.AndroidJNI.AllocObject((IntPtr)clazzIn.Value);
			clazzOut.Value = clazzIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}


		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
