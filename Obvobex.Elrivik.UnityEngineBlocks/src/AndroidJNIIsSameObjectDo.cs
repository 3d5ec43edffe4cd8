/*
 * Wraps AndroidJNI.IsSameObject as a branching block. It compares two references, stores the
 * boolean in result, and copies both inputs to their outputs. Instead of Exit it fires a TRUE or
 * FALSE trigger, and it does not call ActivateCustomTriggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary summary="true">
	/// AndroidJNIIsSameObjectDo
	///
	/// Input parameters:
	///  - obj1 (IntPtr)
	///  - obj2 (IntPtr)
	///
	/// Output parameters:
	///  - obj1 (IntPtr)
	///  - obj2 (IntPtr)
	///  - result (Boolean)
	///
	///
	/// Triggers:
	///  - TRUE
	///  - FALSE
	///
	/// Asynchronous:
	/// NO
	/// </summary>
	[VisualLogicBlock("IsSameObject", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	[VisualLogicBlockDescription(
 @"AndroidJNI.IsSameObject()

Input parameters:
 - obj1 (IntPtr)
 - obj2 (IntPtr)

Output parameters:
 - obj1 (IntPtr)
 - obj2 (IntPtr)
 - result (Boolean)
")]
	public class AndroidJNIIsSameObjectDo : LogicBlock
	{
		public Variable obj1In;
		public Variable obj1Out;
		public Variable obj2In;
		public Variable obj2Out;
		[Parameter(VariableType.OutputParameter, typeof(bool), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In()
		{
			// Under JNI, distinct references to one Java object, such as a local and a global
			// reference, compare true, and two IntPtr.Zero values also compare true.
			result.Value = UnityEngine.AndroidJNI.IsSameObject((IntPtr)obj1In.Value, (IntPtr)obj2In.Value);
			obj1Out.Value = obj1In.Value;
			obj2Out.Value = obj2In.Value;
			// The branch runs after both copies, so whichever trigger fires, obj1Out and obj2Out
			// already hold the inputs; only the false case names its trigger.
			if ((bool)result.Value == true)
			{
				ActivateTrigger();
			}
			else
			{
				ActivateTrigger("FALSE");
			}
		}
	}
}
