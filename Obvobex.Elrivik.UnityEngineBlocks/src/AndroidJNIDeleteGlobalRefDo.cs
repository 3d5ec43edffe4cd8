/*
 * Wraps AndroidJNI.DeleteGlobalRef as a synchronous block. It frees the global reference in objIn,
 * passes the same pointer value on to objOut, then fires ActivateTrigger and
 * ActivateCustomTriggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary summary="true">
	/// AndroidJNIDeleteGlobalRefDo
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
	[VisualLogicBlock("DeleteGlobalRef", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	[VisualLogicBlockDescription(
 @"AndroidJNI.DeleteGlobalRef()

Input parameters:
 - obj (IntPtr)

Output parameters:
 - obj (IntPtr)
")]
	public class AndroidJNIDeleteGlobalRefDo : LogicBlock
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
			UnityEngine.AndroidJNI.DeleteGlobalRef((IntPtr)objIn.Value);
			// objOut receives the pointer after its global reference was deleted, and under JNI
			// that reference must not be used again.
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
