/*
 * Turns AndroidJNI.GetStringUTFLength into a visual logic block. In stores the int that the call
 * returns for the Java string referenced by str in result. It passes str through to its output,
 * then fires ActivateTrigger() and ActivateCustomTriggers().
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetStringUTFLength", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	[VisualLogicBlockDescription(@"AndroidJNI.GetStringUTFLength()

Input parameters:
 - str (IntPtr)

Output parameters:
 - str (IntPtr)
 - result (Int32)
")]
	public class AndroidJNIGetStringUTFLengthDo : LogicBlock {

		public Variable strIn;
		public Variable strOut;
		[Parameter(VariableType.Out, typeof(int), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In ()
		{
			// The call runs before strOut is assigned, so a throw here leaves strOut as it was.
			result.Value = AndroidJNI.GetStringUTFLength((System.IntPtr)strIn.Value);
			strOut.Value = strIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
