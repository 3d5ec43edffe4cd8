/*
 * Wraps AndroidJNI.GetFieldID as a visual logic block. On entry it looks up the instance field
 * called name with signature sig in clazz and stores the IntPtr ID in result. It then echoes
 * clazz, name and sig to their outputs and calls ActivateTrigger() and ActivateCustomTriggers().
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetFieldID", "UnityEngine/AndroidJNI", ParentName = "AndroidJNI Do")]
	[VisualLogicBlockDescription(@"AndroidJNI.GetFieldID()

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
	public class AndroidJNIGetFieldIDDo : LogicBlock {

		public Variable clazzIn;
		public Variable clazzOut;
		/// <summary>
		/// nameIn and nameOut share the display name "name" and differ only in VariableType.In
		/// versus VariableType.Out.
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
			// The lookup runs before any output is written, so a failing cast or call leaves all
			// outputs untouched.
			result.Value = AndroidJNI.GetFieldID((System.IntPtr)clazzIn.Value, (System.String)nameIn.Value, (System.String)sigIn.Value);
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
