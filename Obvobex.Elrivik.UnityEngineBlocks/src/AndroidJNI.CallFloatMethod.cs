/*
 * Exposes AndroidJNI.CallFloatMethod as a visual logic block. On entry it calls the Java method
 * identified by methodID on obj, stores the float it returns in result and echoes the three inputs
 * to their outputs. It then calls ActivateTrigger() and then ActivateCustomTriggers().
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("CallFloatMethod", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	[VisualLogicBlockDescription(@"AndroidJNI.CallFloatMethod()

Input parameters:
 - obj (IntPtr)
 - methodID (IntPtr)
 - args (jvalue[])

Output parameters:
 - obj (IntPtr)
 - methodID (IntPtr)
 - args (jvalue[])
 - result (Single)
")]
	public class AndroidJNICallFloatMethodDo : LogicBlock {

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
			result.Value = AndroidJNI.CallFloatMethod((System.IntPtr)objIn.Value, (System.IntPtr)methodIDIn.Value, (UnityEngine.jvalue[])argsIn.Value);
			objOut.Value = objIn.Value;
			methodIDOut.Value = methodIDIn.Value;
			argsOut.Value = argsIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		/// <summary>
		/// Returning true opts this block into custom triggers, which In fires through
		/// ActivateCustomTriggers().
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
