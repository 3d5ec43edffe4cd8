/*
 * Exposes the two-input form of UnityEngine.AndroidJNIHelper.GetFieldID as a visual logic block.
 * In passes the javaClass handle and fieldName, with no signature, and stores the returned field
 * ID in result. It echoes both inputs and then fires Exit and the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetFieldID", "UnityEngine/AndroidJNIHelper", ParentName = "AndroidJNIHelper Do")]
	[VisualLogicBlockDescription(@"AndroidJNIHelper.GetFieldID()

Input parameters:
 - javaClass (IntPtr)
 - fieldName (String)

Output parameters:
 - javaClass (IntPtr)
 - fieldName (String)
 - result (IntPtr)
")]
	public class AndroidJNIHelperGetFieldIDDo1 : LogicBlock
	{	
		[Parameter(VariableType.Input, typeof(global::System.IntPtr), Name = "javaClass")]
		public Variable javaClassIn;
		
		[Parameter(VariableType.Output, typeof(global::System.IntPtr), Name = "javaClass")]
		public Variable javaClassOut;
		

		[Parameter(VariableType.Input, typeof(global::System.String), Name = "fieldName")]
		public Variable fieldNameIn;
		
		[Parameter(VariableType.Output, typeof(global::System.String), Name = "fieldName")]
		public Variable fieldNameOut;
		
		[Parameter(VariableType.Output, typeof(global::System.IntPtr), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Only the IntPtr unboxing fails on null, throwing NullReferenceException; a null
			// fieldName is passed to Unity as null. Any throw here skips the echoes and triggers.
			result.Value = global::UnityEngine.AndroidJNIHelper.GetFieldID((global::System.IntPtr) javaClassIn.Value, (global::System.String) fieldNameIn.Value);
			javaClassOut.Value = javaClassIn.Value;
		
			fieldNameOut.Value = fieldNameIn.Value;
		
			ActivateTrigger();
			ActivateCustomTriggers();
			
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
		
	}
}
