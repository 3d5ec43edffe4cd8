/*
 * Exposes AndroidJNI.GetStaticFieldID as a visual logic block. On entry it looks up the static
 * field called name with signature sig in clazz and stores the IntPtr ID in result. It then copies
 * clazz, name and sig to their outputs and calls ActivateTrigger() and ActivateCustomTriggers().
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetStaticFieldID", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	[VisualLogicBlockDescription(@"AndroidJNI.GetStaticFieldID()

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
	public class AndroidJNIGetStaticFieldIDDo : LogicBlock {

		public Variable clazzIn;
		public Variable clazzOut;
		/// <summary>
		/// nameIn and nameOut use one display name, "name", distinguished only by VariableType.In
		/// and VariableType.Out.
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
			// The string casts accept null, but the IntPtr cast needs clazzIn to hold an IntPtr,
			// and it runs before any output is set.
			result.Value = AndroidJNI.GetStaticFieldID((System.IntPtr)clazzIn.Value, (System.String)nameIn.Value, (System.String)sigIn.Value);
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
