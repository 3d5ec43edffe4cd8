/*
 * Wraps AndroidJNI.GetObjectClass as a synchronous block. It looks up the class of the object in
 * objIn and stores it in result, echoes objIn to objOut, then fires ActivateTrigger and
 * ActivateCustomTriggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary summary="true">
	/// AndroidJNIGetObjectClassDo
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
	[VisualLogicBlock("GetObjectClass", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	[VisualLogicBlockDescription(
 @"AndroidJNI.GetObjectClass()

Input parameters:
 - obj (IntPtr)

Output parameters:
 - obj (IntPtr)
 - result (IntPtr)
")]
	public class AndroidJNIGetObjectClassDo : LogicBlock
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
			// result receives a local reference to the object's class; the input reference is not
			// released and is copied unchanged to objOut.
			result.Value = UnityEngine.AndroidJNI.GetObjectClass((IntPtr)objIn.Value);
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
