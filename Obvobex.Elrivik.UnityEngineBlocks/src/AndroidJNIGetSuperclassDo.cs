/*
 * Wraps AndroidJNI.GetSuperclass as a synchronous block. It writes the superclass of clazzIn to
 * result, echoes clazzIn to clazzOut, and fires ActivateTrigger and ActivateCustomTriggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary summary="true">
	/// AndroidJNIGetSuperclassDo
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
	[VisualLogicBlock("GetSuperclass", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	[VisualLogicBlockDescription(
 @"AndroidJNI.GetSuperclass()

Input parameters:
 - clazz (IntPtr)

Output parameters:
 - clazz (IntPtr)
 - result (IntPtr)
")]
	public class AndroidJNIGetSuperclassDo : LogicBlock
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
			// Under JNI, result is IntPtr.Zero when clazzIn is java.lang.Object or an interface;
			// for java.lang.String it is a reference to java.lang.Object.
			result.Value = UnityEngine.AndroidJNI.GetSuperclass((IntPtr)clazzIn.Value);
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
