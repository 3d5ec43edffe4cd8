/*
 * Exposes AndroidJNI.GetStaticMethodID as a visual logic block. In resolves the static method
 * called name with signature sig on clazz and stores the IntPtr ID in result. It passes the three
 * inputs through to their outputs, then fires ActivateTrigger() followed by
 * ActivateCustomTriggers().
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetStaticMethodID", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	[VisualLogicBlockDescription(@"AndroidJNI.GetStaticMethodID()

Input parameters:
 - clazz (IntPtr)
 - name (String)
 - sig (String)

Output parameters:
 - clazz (IntPtr)
 - name (String)
 - sig (String)
 - result (IntPtr)
")]
	public class AndroidJNIGetStaticMethodIDDo : LogicBlock {

		public Variable clazzIn;
		public Variable clazzOut;
		/// <summary>
		/// The two name variables share the display name "name" and differ only in whether they are
		/// In or Out.
		/// </summary>
		[Parameter(VariableType.In, typeof(string), Name = "name")]
		public Variable nameIn;
		[Parameter(VariableType.Out, typeof(string), Name = "name")]
		public Variable nameOut;
		public Variable sigIn;
		public Variable sigOut;
		[Parameter(VariableType.Out, typeof(System.IntPtr), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
		}

		[EntryTrigger]
		public void In ()
		{
			// The outputs and triggers follow the lookup, so none of them happen if the lookup or
			// a cast throws.
			result.Value = AndroidJNI.GetStaticMethodID((System.IntPtr)clazzIn.Value, (System.String)nameIn.Value, (System.String)sigIn.Value);
			clazzOut.Value = clazzIn.Value;
			nameOut.Value = nameIn.Value;
			sigOut.Value = sigIn.Value;
			ActivateTrigger();
			ActivateCustomTriggers();
		}

		public override bool GetUseCustomTriggers()
		{
			return true;
		}
	}
}
