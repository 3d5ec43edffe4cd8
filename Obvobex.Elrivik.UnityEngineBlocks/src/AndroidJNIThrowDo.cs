/*
 * Wraps AndroidJNI.Throw as a synchronous block. It raises the Java throwable in objIn, stores the
 * status code in result, echoes objIn to objOut, and fires ActivateTrigger and
 * ActivateCustomTriggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary summary="true">
	/// AndroidJNIThrowDo
	///
	/// Input parameters:
	///  - obj (IntPtr)
	///
	/// Output parameters:
	///  - obj (IntPtr)
	///  - result (Int32)
	///
	/// Asynchronous:
	/// NO
	/// </summary>
	[VisualLogicBlock("Throw", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	[VisualLogicBlockDescription(
 @"AndroidJNI.Throw()

Input parameters:
 - obj (IntPtr)

Output parameters:
 - obj (IntPtr)
 - result (Int32)
")]
	public class AndroidJNIThrowDo : LogicBlock
	{
		public Variable objIn;
		public Variable objOut;
		[Parameter(VariableType.OutputParameter, typeof(int), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// objIn must reference a java.lang.Throwable. The exception only becomes pending, so
			// In keeps running and both triggers still fire; result is 0 on success, and
			// ExceptionOccurred can detect the exception later.
			result.Value = UnityEngine.AndroidJNI.Throw((IntPtr)objIn.Value);
			objOut.Value = objIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}


		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
