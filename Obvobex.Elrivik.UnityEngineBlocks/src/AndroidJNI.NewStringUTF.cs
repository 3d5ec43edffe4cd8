/*
 * Presents AndroidJNI.NewStringUTF as a visual logic block. On entry it creates a Java string from
 * the managed bytes string and stores the IntPtr reference in result. It copies bytes through to
 * its output, then calls ActivateTrigger() and ActivateCustomTriggers().
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("NewStringUTF", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	[VisualLogicBlockDescription(@"AndroidJNI.NewStringUTF()

Input parameters:
 - bytes (String)

Output parameters:
 - bytes (String)
 - result (IntPtr)
")]
	public class AndroidJNINewStringUTFDo : LogicBlock {

		public Variable bytesIn;
		public Variable bytesOut;
		[Parameter(VariableType.Out, typeof(System.IntPtr), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In ()
		{
			// The cast to string accepts null, and the returned IntPtr is stored without further
			// handling of the reference.
			result.Value = AndroidJNI.NewStringUTF((System.String)bytesIn.Value);
			bytesOut.Value = bytesIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
