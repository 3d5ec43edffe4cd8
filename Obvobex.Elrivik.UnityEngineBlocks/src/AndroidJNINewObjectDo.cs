/*
 * Wraps AndroidJNI.NewObject as a synchronous block. It constructs a Java object of class clazzIn
 * by calling the constructor in methodIDIn with argsIn, and stores the new reference in result.
 * All three inputs are then echoed to their outputs before ActivateTrigger and
 * ActivateCustomTriggers fire.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary summary="true">
	/// AndroidJNINewObjectDo
	///
	/// Input parameters:
	///  - clazz (IntPtr)
	///  - methodID (IntPtr)
	///  - args (jvalue[])
	///
	/// Output parameters:
	///  - clazz (IntPtr)
	///  - methodID (IntPtr)
	///  - args (jvalue[])
	///  - result (IntPtr)
	///
	/// Asynchronous:
	/// NO
	/// </summary>
	[VisualLogicBlock("NewObject", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	[VisualLogicBlockDescription(
 @"AndroidJNI.NewObject()

Input parameters:
 - clazz (IntPtr)
 - methodID (IntPtr)
 - args (jvalue[])

Output parameters:
 - clazz (IntPtr)
 - methodID (IntPtr)
 - args (jvalue[])
 - result (IntPtr)
")]
	public class AndroidJNINewObjectDo : LogicBlock
	{
		public Variable clazzIn;
		public Variable clazzOut;
		public Variable methodIDIn;
		public Variable methodIDOut;
		public Variable argsIn;
		public Variable argsOut;
		[Parameter(VariableType.OutputParameter, typeof(IntPtr), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In()
		{
			// methodIDIn must identify a constructor of clazzIn, and argsIn supplies one jvalue
			// per constructor parameter in declaration order. All three casts run before the call,
			// so a value of the wrong type throws before any output is written.
			result.Value = UnityEngine.AndroidJNI.NewObject((IntPtr)clazzIn.Value, (IntPtr)methodIDIn.Value, (UnityEngine.jvalue[])argsIn.Value);
			clazzOut.Value = clazzIn.Value;
			methodIDOut.Value = methodIDIn.Value;
			argsOut.Value = argsIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}


		/// <summary>
		/// Returns a constant true; In pairs it with an ActivateCustomTriggers call after
		/// ActivateTrigger.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
