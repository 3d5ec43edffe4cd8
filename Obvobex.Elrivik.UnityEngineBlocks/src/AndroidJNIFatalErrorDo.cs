/*
 * Wraps AndroidJNI.FatalError as a synchronous block. It passes messageIn as the error text,
 * copies it to messageOut, and fires ActivateTrigger and ActivateCustomTriggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary summary="true">
	/// AndroidJNIFatalErrorDo
	///
	/// Input parameters:
	///  - message (String)
	///
	/// Output parameters:
	///  - message (String)
	///
	/// Asynchronous:
	/// NO
	/// </summary>
	[VisualLogicBlock("FatalError", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	[VisualLogicBlockDescription(
 @"AndroidJNI.FatalError()

Input parameters:
 - message (String)

Output parameters:
 - message (String)
")]
	public class AndroidJNIFatalErrorDo : LogicBlock
	{
		public Variable messageIn;
		public Variable messageOut;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Under JNI FatalError does not return, so the copy to messageOut and the trigger
			// calls below are not expected to run after it.
			UnityEngine.AndroidJNI.FatalError((string)messageIn.Value);
			messageOut.Value = messageIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}


		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
