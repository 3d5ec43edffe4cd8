/*
 * Wraps AndroidJNI.ThrowNew as a synchronous block. It builds and raises an exception of class
 * clazzIn with the text in messageIn, writes the status code to result, copies both inputs to
 * their outputs, and then fires ActivateTrigger and ActivateCustomTriggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary summary="true">
	/// AndroidJNIThrowNewDo
	///
	/// Input parameters:
	///  - clazz (IntPtr)
	///  - message (String)
	///
	/// Output parameters:
	///  - clazz (IntPtr)
	///  - message (String)
	///  - result (Int32)
	///
	/// Asynchronous:
	/// NO
	/// </summary>
	[VisualLogicBlock("ThrowNew", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	[VisualLogicBlockDescription(
 @"AndroidJNI.ThrowNew()

Input parameters:
 - clazz (IntPtr)
 - message (String)

Output parameters:
 - clazz (IntPtr)
 - message (String)
 - result (Int32)
")]
	public class AndroidJNIThrowNewDo : LogicBlock
	{
		public Variable clazzIn;
		public Variable clazzOut;
		public Variable messageIn;
		public Variable messageOut;
		[Parameter(VariableType.OutputParameter, typeof(int), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// clazzIn must be a subclass of java.lang.Throwable, and its constructor receives
			// messageIn as the message. result is 0 on success and negative on failure, and the
			// exception stays pending while the triggers below fire.
			result.Value = UnityEngine.AndroidJNI.ThrowNew((IntPtr)clazzIn.Value, (string)messageIn.Value);
			clazzOut.Value = clazzIn.Value;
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
