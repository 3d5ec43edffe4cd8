/*
 * Exposes AndroidJNI.CallCharMethod as a visual logic block. In runs the Java method named by
 * methodID on obj and stores the returned char in result. It passes obj, methodID and args through
 * unchanged to their Out variables, then fires ActivateTrigger() and ActivateCustomTriggers().
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("CallCharMethod", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	[VisualLogicBlockDescription(@"AndroidJNI.CallCharMethod()

Input parameters:
 - obj (IntPtr)
 - methodID (IntPtr)
 - args (jvalue[])

Output parameters:
 - obj (IntPtr)
 - methodID (IntPtr)
 - args (jvalue[])
 - result (Char)
")]
	public class AndroidJNICallCharMethodDo : LogicBlock {

		public Variable objIn;
		public Variable objOut;
		public Variable methodIDIn;
		public Variable methodIDOut;
		public Variable argsIn;
		public Variable argsOut;
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In ()
		{
			// Each input must hold a value of the cast type, because the unboxing casts are
			// evaluated before the call and before any outputs change.
			result.Value = AndroidJNI.CallCharMethod((System.IntPtr)objIn.Value, (System.IntPtr)methodIDIn.Value, (UnityEngine.jvalue[])argsIn.Value);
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
