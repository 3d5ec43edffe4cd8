/*
 * Turns AndroidJNI.CallObjectMethod into a visual logic block. On entry it calls the Java method
 * named by methodID on obj with args and stores the IntPtr handle it returns in result. It then
 * echoes the three inputs to their outputs and fires ActivateTrigger() and
 * ActivateCustomTriggers().
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("CallObjectMethod", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	[VisualLogicBlockDescription(@"AndroidJNI.CallObjectMethod()

Input parameters:
 - obj (IntPtr)
 - methodID (IntPtr)
 - args (jvalue[])

Output parameters:
 - obj (IntPtr)
 - methodID (IntPtr)
 - args (jvalue[])
 - result (IntPtr)
")]
	public class AndroidJNICallObjectMethodDo : LogicBlock {

		public Variable objIn;
		public Variable objOut;
		public Variable methodIDIn;
		public Variable methodIDOut;
		public Variable argsIn;
		public Variable argsOut;
		[Parameter(VariableType.Out, typeof(System.IntPtr), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In ()
		{
			// The returned IntPtr is stored as-is; this block does nothing further with the
			// reference it denotes.
			result.Value = AndroidJNI.CallObjectMethod((System.IntPtr)objIn.Value, (System.IntPtr)methodIDIn.Value, (UnityEngine.jvalue[])argsIn.Value);
			objOut.Value = objIn.Value;
			methodIDOut.Value = methodIDIn.Value;
			argsOut.Value = argsIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
