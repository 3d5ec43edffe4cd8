/*
 * Wraps AndroidJNI.GetMethodID as a visual logic block. In resolves the instance method called
 * name with signature sig on clazz and stores the resulting IntPtr ID in result. It passes clazz,
 * name and sig through to their outputs, then fires ActivateTrigger() and
 * ActivateCustomTriggers().
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetMethodID", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	[VisualLogicBlockDescription(@"AndroidJNI.GetMethodID()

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
	public class AndroidJNIGetMethodIDDo : LogicBlock {

		public Variable clazzIn;
		public Variable clazzOut;
		/// <summary>
		/// Both name variables carry the same display name "name"; the In or Out direction alone
		/// tells them apart.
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
			// The resulting ID is what the Call…Method blocks cast from their methodID input.
			result.Value = AndroidJNI.GetMethodID((System.IntPtr)clazzIn.Value, (System.String)nameIn.Value, (System.String)sigIn.Value);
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
