/*
 * Wraps AndroidJNI.EnsureLocalCapacity as a synchronous block. It asks JNI to reserve room for
 * capacityIn local references, writes the status code to result, echoes the capacity to
 * capacityOut, and fires ActivateTrigger then ActivateCustomTriggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary summary="true">
	/// AndroidJNIEnsureLocalCapacityDo
	///
	/// Input parameters:
	///  - capacity (Int32)
	///
	/// Output parameters:
	///  - capacity (Int32)
	///  - result (Int32)
	///
	/// Asynchronous:
	/// NO
	/// </summary>
	[VisualLogicBlock("EnsureLocalCapacity", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	[VisualLogicBlockDescription(
 @"AndroidJNI.EnsureLocalCapacity()

Input parameters:
 - capacity (Int32)

Output parameters:
 - capacity (Int32)
 - result (Int32)
")]
	public class AndroidJNIEnsureLocalCapacityDo : LogicBlock
	{
		public Variable capacityIn;
		public Variable capacityOut;
		[Parameter(VariableType.OutputParameter, typeof(int), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// Under JNI the call returns 0 when at least capacity local references can be created
			// and a negative value otherwise; for capacity 16 with room available, result becomes
			// 0 and capacityOut becomes 16.
			result.Value = UnityEngine.AndroidJNI.EnsureLocalCapacity((int)capacityIn.Value);
			capacityOut.Value = capacityIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}


		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
