/*
 * Exposes the three-input form of UnityEngine.AndroidJNIHelper.GetFieldID as a visual logic block.
 * In passes the javaClass handle, fieldName and signature to Unity and stores the returned field
 * ID in result. It echoes all three inputs to their outputs and fires Exit and the custom
 * triggers.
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
 - signature (String)

Output parameters:
 - javaClass (IntPtr)
 - fieldName (String)
 - signature (String)
 - result (IntPtr)
")]
	public class AndroidJNIHelperGetFieldIDDo : LogicBlock
	{	
		[Parameter(VariableType.Input, typeof(global::System.IntPtr), Name = "javaClass")]
		public Variable javaClassIn;
		
		[Parameter(VariableType.Output, typeof(global::System.IntPtr), Name = "javaClass")]
		public Variable javaClassOut;
		

		[Parameter(VariableType.Input, typeof(global::System.String), Name = "fieldName")]
		public Variable fieldNameIn;
		
		[Parameter(VariableType.Output, typeof(global::System.String), Name = "fieldName")]
		public Variable fieldNameOut;
		

		[Parameter(VariableType.Input, typeof(global::System.String), Name = "signature")]
		public Variable signatureIn;
		
		[Parameter(VariableType.Output, typeof(global::System.String), Name = "signature")]
		public Variable signatureOut;
		
		[Parameter(VariableType.Output, typeof(global::System.IntPtr), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// javaClass is unboxed, so a null Value throws NullReferenceException and a boxed int
			// throws InvalidCastException. fieldName and signature are reference casts: they let
			// null through but reject a non-string with InvalidCastException.
			result.Value = global::UnityEngine.AndroidJNIHelper.GetFieldID((global::System.IntPtr) javaClassIn.Value, (global::System.String) fieldNameIn.Value, (global::System.String) signatureIn.Value);
			javaClassOut.Value = javaClassIn.Value;
		
			fieldNameOut.Value = fieldNameIn.Value;
		
			signatureOut.Value = signatureIn.Value;
		
			// Triggers fire last, after result and all three echoes are set.
			ActivateTrigger();
			ActivateCustomTriggers();
			
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
		
	}
}
