/*
 * Wraps AndroidJNI.ToReflectedMethod as a synchronous block. It converts the method ID in
 * methodIDIn of class clazzIn into a reflection object and stores it in result. The flag in
 * isStaticIn marks static methods. All three inputs are copied to their outputs before
 * ActivateTrigger and ActivateCustomTriggers fire.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary summary="true">
	/// AndroidJNIToReflectedMethodDo
	///
	/// Input parameters:
	///  - clazz (IntPtr)
	///  - methodID (IntPtr)
	///  - isStatic (Boolean)
	///
	/// Output parameters:
	///  - clazz (IntPtr)
	///  - methodID (IntPtr)
	///  - isStatic (Boolean)
	///  - result (IntPtr)
	///
	/// Asynchronous:
	/// NO
	/// </summary>
	[VisualLogicBlock("ToReflectedMethod", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	[VisualLogicBlockDescription(
 @"AndroidJNI.ToReflectedMethod()

Input parameters:
 - clazz (IntPtr)
 - methodID (IntPtr)
 - isStatic (Boolean)

Output parameters:
 - clazz (IntPtr)
 - methodID (IntPtr)
 - isStatic (Boolean)
 - result (IntPtr)
")]
	public class AndroidJNIToReflectedMethodDo : LogicBlock
	{
		public Variable clazzIn;
		public Variable clazzOut;
		public Variable methodIDIn;
		public Variable methodIDOut;
		/// <summary>
		/// The isStatic input and output share one display name and differ only in being marked as
		/// input or output parameters.
		/// </summary>
		[Parameter(VariableType.InputParameter, typeof(bool), Name = "isStatic")]
		public Variable isStaticIn;
		[Parameter(VariableType.OutputParameter, typeof(bool), Name = "isStatic")]
		public Variable isStaticOut;
		[Parameter(VariableType.OutputParameter, typeof(IntPtr), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// isStaticIn must match how methodIDIn was obtained: true for an ID from
			// GetStaticMethodID and false for one from GetMethodID. result refers to a
			// java.lang.reflect.Method, or to a java.lang.reflect.Constructor when the ID names a
			// constructor.
			result.Value = UnityEngine.AndroidJNI.ToReflectedMethod((IntPtr)clazzIn.Value, (IntPtr)methodIDIn.Value, (bool)isStaticIn.Value);
			clazzOut.Value = clazzIn.Value;
			methodIDOut.Value = methodIDIn.Value;
			isStaticOut.Value = isStaticIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}


		/// <summary>
		/// Returns a constant true, matching the ActivateCustomTriggers call that In makes after
		/// ActivateTrigger.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
