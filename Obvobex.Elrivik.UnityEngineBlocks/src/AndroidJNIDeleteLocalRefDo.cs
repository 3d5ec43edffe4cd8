/*
 * Wraps AndroidJNI.DeleteLocalRef as a synchronous block. It releases the local reference in
 * objIn, then copies the same pointer to objOut and fires ActivateTrigger and
 * ActivateCustomTriggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary summary="true">
	/// AndroidJNIDeleteLocalRefDo
	///
	/// Input parameters:
	///  - obj (IntPtr)
	///
	/// Output parameters:
	///  - obj (IntPtr)
	///
	/// Asynchronous:
	/// NO
	/// </summary>
	[VisualLogicBlock("DeleteLocalRef", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	[VisualLogicBlockDescription(
 @"AndroidJNI.DeleteLocalRef()

Input parameters:
 - obj (IntPtr)

Output parameters:
 - obj (IntPtr)
")]
	public class AndroidJNIDeleteLocalRefDo : LogicBlock
	{
		public Variable objIn;
		public Variable objOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			UnityEngine.AndroidJNI.DeleteLocalRef((IntPtr)objIn.Value);
			// Under JNI a deleted local reference is invalid, so the pointer copied here must not
			// be dereferenced by later blocks.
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
