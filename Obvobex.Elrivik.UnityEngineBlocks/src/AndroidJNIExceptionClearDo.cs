/*
 * Wraps AndroidJNI.ExceptionClear as a block with no parameters that clears any pending Java
 * exception and then fires ActivateTrigger and ActivateCustomTriggers.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary summary="true">
	/// AndroidJNIExceptionClearDo
	///
	///
	///
	/// Asynchronous:
	/// NO
	/// </summary>
	[VisualLogicBlock("ExceptionClear", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	[VisualLogicBlockDescription(
 @"AndroidJNI.ExceptionClear()

")]
	public class AndroidJNIExceptionClearDo : LogicBlock
	{
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Under JNI, clearing when no exception is pending has no effect, so this block can
			// run unconditionally.
			UnityEngine.AndroidJNI.ExceptionClear();
			ActivateTrigger();
			ActivateCustomTriggers();
		}


		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
