/*
 * Presents AndroidJNI.IsInstanceOf as a visual logic block. On entry it tests whether obj is an
 * instance of clazz, stores the bool in result and echoes both inputs to their outputs. It then
 * branches on that result instead of using custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("IsInstanceOf", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	[VisualLogicBlockDescription(@"AndroidJNI.IsInstanceOf()

Input parameters:
 - obj (IntPtr)
 - clazz (IntPtr)

Output parameters:
 - obj (IntPtr)
 - clazz (IntPtr)
 - result (Boolean)
")]
	public class AndroidJNIIsInstanceOfDo : LogicBlock {

		public Variable objIn;
		public Variable objOut;
		public Variable clazzIn;
		public Variable clazzOut;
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
			result.Value = AndroidJNI.IsInstanceOf((System.IntPtr)objIn.Value, (System.IntPtr)clazzIn.Value);
			objOut.Value = objIn.Value;
			clazzOut.Value = clazzIn.Value;
			// True takes the parameterless ActivateTrigger() path; only false fires the registered
			// "FALSE" trigger.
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
