/*
 * Turns AndroidJNI.CallIntMethod into a visual logic block. In invokes the Java method given by
 * methodID on obj with args and stores the int in result. It copies obj, methodID and args to
 * their Out variables, then calls ActivateTrigger() followed by ActivateCustomTriggers().
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("CallIntMethod", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	[VisualLogicBlockDescription(@"AndroidJNI.CallIntMethod()

Input parameters:
 - obj (IntPtr)
 - methodID (IntPtr)
 - args (jvalue[])

Output parameters:
 - obj (IntPtr)
 - methodID (IntPtr)
 - args (jvalue[])
 - result (Int32)
")]
	public class AndroidJNICallIntMethodDo : LogicBlock {

		public Variable objIn;
		public Variable objOut;
		public Variable methodIDIn;
		public Variable methodIDOut;
		public Variable argsIn;
		public Variable argsOut;
		/// <summary>
		/// The attribute declares result as an output of type int named "result".
		/// </summary>
		[Parameter(VariableType.Out, typeof(int), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In ()
		{
			// The call happens first, so outputs are written only after it returns without
			// throwing.
			result.Value = AndroidJNI.CallIntMethod((System.IntPtr)objIn.Value, (System.IntPtr)methodIDIn.Value, (UnityEngine.jvalue[])argsIn.Value);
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
