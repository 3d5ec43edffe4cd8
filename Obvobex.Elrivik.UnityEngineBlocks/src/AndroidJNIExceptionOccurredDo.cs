/*
 * Wraps AndroidJNI.ExceptionOccurred as a synchronous block. It writes the pending Java exception
 * reference to result, then fires ActivateTrigger and ActivateCustomTriggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary summary="true">
	/// AndroidJNIExceptionOccurredDo
	///
	///
	/// Output parameters:
	///  - result (IntPtr)
	///
	/// Asynchronous:
	/// NO
	/// </summary>
	[VisualLogicBlock("ExceptionOccurred", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	[VisualLogicBlockDescription(
 @"AndroidJNI.ExceptionOccurred()

Output parameters:
 - result (IntPtr)
")]
	public class AndroidJNIExceptionOccurredDo : LogicBlock
	{
		[Parameter(VariableType.OutputParameter, typeof(IntPtr), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// result is IntPtr.Zero when no exception is pending; the call does not clear the
			// exception, so an ExceptionClear block is still needed to clear it.
			result.Value = UnityEngine.AndroidJNI.ExceptionOccurred();
			ActivateTrigger();
			ActivateCustomTriggers();
		}


		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
