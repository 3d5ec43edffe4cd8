/*
 * Wraps AndroidJNI.NewLocalRef as a synchronous block. It creates a local reference to the object
 * in objIn and stores it in result, echoes objIn to objOut, then fires ActivateTrigger and
 * ActivateCustomTriggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary summary="true">
	/// AndroidJNINewLocalRefDo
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
	[VisualLogicBlock("NewLocalRef", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	[VisualLogicBlockDescription(
 @"AndroidJNI.NewLocalRef()

Input parameters:
 - obj (IntPtr)

Output parameters:
 - obj (IntPtr)
 - result (IntPtr)
")]
	public class AndroidJNINewLocalRefDo : LogicBlock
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
			// The new reference belongs to the current local frame, so a DeleteLocalRef or
			// PopLocalFrame block releases it; objIn keeps its own reference.
			result.Value = UnityEngine.AndroidJNI.NewLocalRef((IntPtr)objIn.Value);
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
