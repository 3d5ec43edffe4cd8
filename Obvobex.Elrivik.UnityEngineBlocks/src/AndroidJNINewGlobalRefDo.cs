/*
 * Wraps AndroidJNI.NewGlobalRef as a synchronous block. It creates a global reference to the
 * object in objIn and stores it in result, echoes objIn to objOut, then fires ActivateTrigger and
 * ActivateCustomTriggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary summary="true">
	/// AndroidJNINewGlobalRefDo
	///
	/// Input parameters:
	///  - obj (IntPtr)
	///
	/// Output parameters:
	///  - obj (IntPtr)
	///  - result (IntPtr)
	///
	/// Asynchronous:
	/// NO
	/// </summary>
	[VisualLogicBlock("NewGlobalRef", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	[VisualLogicBlockDescription(
 @"AndroidJNI.NewGlobalRef()

Input parameters:
 - obj (IntPtr)

Output parameters:
 - obj (IntPtr)
 - result (IntPtr)
")]
	public class AndroidJNINewGlobalRefDo : LogicBlock
	{
		public Variable objIn;
		public Variable objOut;
		[Parameter(VariableType.OutputParameter, typeof(IntPtr), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// The new global reference stays valid across native calls until a DeleteGlobalRef
			// block frees it; objIn is not released and passes to objOut unchanged.
			result.Value = UnityEngine.AndroidJNI.NewGlobalRef((IntPtr)objIn.Value);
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
