/*
 * Wraps AndroidJNI.PopLocalFrame as a synchronous block. It pops the current local reference
 * frame, freeing every local reference created in it. result receives a reference, valid in the
 * enclosing frame, to the object passed in resultIn, and resultIn is copied to resultOut before
 * ActivateTrigger and ActivateCustomTriggers fire.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary summary="true">
	/// AndroidJNIPopLocalFrameDo
	///
	/// Input parameters:
	///  - result (IntPtr)
	///
	/// Output parameters:
	///  - result (IntPtr)
	///  - result (IntPtr)
	///
	/// Asynchronous:
	/// NO
	/// </summary>
	[VisualLogicBlock("PopLocalFrame", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	[VisualLogicBlockDescription(
 @"AndroidJNI.PopLocalFrame()

Input parameters:
 - result (IntPtr)

Output parameters:
 - result (IntPtr)
 - result (IntPtr)
")]
	public class AndroidJNIPopLocalFrameDo : LogicBlock
	{
		public Variable resultIn;
		[Parameter(VariableType.OutputParameter, typeof(IntPtr), Name = "result")]
		public Variable resultOut;
		[Parameter(VariableType.OutputParameter, typeof(IntPtr), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Passing IntPtr.Zero in resultIn pops the frame and yields IntPtr.Zero in result. If
			// resultIn was a local reference of the popped frame, the pointer copied to resultOut
			// is no longer valid; only result may be used afterwards.
			result.Value = UnityEngine.AndroidJNI.PopLocalFrame((IntPtr)resultIn.Value);
			resultOut.Value = resultIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}


		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
