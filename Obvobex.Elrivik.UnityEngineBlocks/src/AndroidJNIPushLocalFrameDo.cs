/*
 * Wraps AndroidJNI.PushLocalFrame as a synchronous block. It opens a new local reference frame
 * sized by capacityIn, writes the status code to result, echoes the capacity to capacityOut, and
 * fires ActivateTrigger then ActivateCustomTriggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary summary="true">
	/// AndroidJNIPushLocalFrameDo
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
	[VisualLogicBlock("PushLocalFrame", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	[VisualLogicBlockDescription(
 @"AndroidJNI.PushLocalFrame()

Input parameters:
 - capacity (Int32)

Output parameters:
 - capacity (Int32)
 - result (Int32)
")]
	public class AndroidJNIPushLocalFrameDo : LogicBlock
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
			// Under JNI the call returns 0 when a frame for at least capacity local references was
			// created and a negative value on failure; every successful push needs a matching
			// PopLocalFrame block.
			result.Value = UnityEngine.AndroidJNI.PushLocalFrame((int)capacityIn.Value);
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
