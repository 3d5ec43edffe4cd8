/*
 * Turns AndroidJNI.GetStringUTFChars into a visual logic block. On entry it reads the Java string
 * referenced by str into a managed string stored in result. It echoes str to its output, then
 * calls ActivateTrigger() and ActivateCustomTriggers().
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetStringUTFChars", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	[VisualLogicBlockDescription(@"AndroidJNI.GetStringUTFChars()

Input parameters:
 - str (IntPtr)

Output parameters:
 - str (IntPtr)
 - result (String)
")]
	public class AndroidJNIGetStringUTFCharsDo : LogicBlock {

		public Variable strIn;
		public Variable strOut;
		[Parameter(VariableType.Out, typeof(string), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In ()
		{
			// strIn must hold an IntPtr for this cast, and the cast is evaluated before strOut is
			// written.
			result.Value = AndroidJNI.GetStringUTFChars((System.IntPtr)strIn.Value);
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
