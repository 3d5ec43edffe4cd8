/*
 * Wraps AndroidJNI.CallBooleanMethod as a visual logic block. On entry it calls the Java method
 * given by methodID on obj with args and stores the bool in result. It then copies each of the
 * three inputs to its matching output and branches on the result.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("CallBooleanMethod", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	[VisualLogicBlockDescription(@"AndroidJNI.CallBooleanMethod()

Input parameters:
 - obj (IntPtr)
 - methodID (IntPtr)
 - args (jvalue[])

Output parameters:
 - obj (IntPtr)
 - methodID (IntPtr)
 - args (jvalue[])
 - result (Boolean)
")]
	public class AndroidJNICallBooleanMethodDo : LogicBlock {

		public Variable objIn;
		public Variable objOut;
		public Variable methodIDIn;
		public Variable methodIDOut;
		public Variable argsIn;
		public Variable argsOut;
		[Parameter(VariableType.Out, typeof(bool), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		[EntryTrigger]
		public void In ()
		{
			result.Value = AndroidJNI.CallBooleanMethod((System.IntPtr)objIn.Value, (System.IntPtr)methodIDIn.Value, (UnityEngine.jvalue[])argsIn.Value);
			objOut.Value = objIn.Value;
			methodIDOut.Value = methodIDIn.Value;
			argsOut.Value = argsIn.Value;
			// A true result takes the parameterless ActivateTrigger() path, and only a false
			// result fires the registered "FALSE" trigger; the result is read back from
			// result.Value after the call stored it.
			if ((bool)result.Value)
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
