/*
 * Wraps AndroidJNI.ExceptionDescribe as a block with no parameters that reports the pending Java
 * exception, then fires ActivateTrigger and ActivateCustomTriggers.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary summary="true">
	/// AndroidJNIExceptionDescribeDo
	///
	///
	///
	/// Asynchronous:
	/// NO
	/// </summary>
	[VisualLogicBlock("ExceptionDescribe", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	[VisualLogicBlockDescription(
 @"AndroidJNI.ExceptionDescribe()

")]
	public class AndroidJNIExceptionDescribeDo : LogicBlock
	{
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Under JNI this prints the pending exception and its backtrace to the error stream
			// and clears the exception as a side effect.
			UnityEngine.AndroidJNI.ExceptionDescribe();
			ActivateTrigger();
			ActivateCustomTriggers();
		}


		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
