/*
 * Wraps AndroidJNI.ToReflectedField as a synchronous block. It converts the field ID in fieldIDIn
 * of class clazzIn into a java.lang.reflect.Field object and stores it in result. The flag in
 * isStaticIn says whether the field is static. All three inputs are echoed to their outputs before
 * ActivateTrigger and ActivateCustomTriggers fire.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary summary="true">
	/// AndroidJNIToReflectedFieldDo
	///
	/// Input parameters:
	///  - clazz (IntPtr)
	///  - fieldID (IntPtr)
	///  - isStatic (Boolean)
	///
	/// Output parameters:
	///  - clazz (IntPtr)
	///  - fieldID (IntPtr)
	///  - isStatic (Boolean)
	///  - result (IntPtr)
	///
	/// Asynchronous:
	/// NO
	/// </summary>
	[VisualLogicBlock("ToReflectedField", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	[VisualLogicBlockDescription(
 @"AndroidJNI.ToReflectedField()

Input parameters:
 - clazz (IntPtr)
 - fieldID (IntPtr)
 - isStatic (Boolean)

Output parameters:
 - clazz (IntPtr)
 - fieldID (IntPtr)
 - isStatic (Boolean)
 - result (IntPtr)
")]
	public class AndroidJNIToReflectedFieldDo : LogicBlock
	{
		public Variable clazzIn;
		public Variable clazzOut;
		public Variable fieldIDIn;
		public Variable fieldIDOut;
		/// <summary>
		/// isStaticIn and isStaticOut share the display name isStatic and are told apart only by
		/// their input or output kind.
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
			// isStaticIn must match how fieldIDIn was obtained: true for an ID from
			// GetStaticFieldID and false for one from GetFieldID. The casts and the call run
			// before any copy, so a failure leaves every output unchanged.
			result.Value = UnityEngine.AndroidJNI.ToReflectedField((IntPtr)clazzIn.Value, (IntPtr)fieldIDIn.Value, (bool)isStaticIn.Value);
			clazzOut.Value = clazzIn.Value;
			fieldIDOut.Value = fieldIDIn.Value;
			// The flag is echoed last, after clazz and fieldID, so all three outputs mirror the
			// inputs used for this call.
			isStaticOut.Value = isStaticIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}


		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
