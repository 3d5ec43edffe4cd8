/*
 * Exposes the four-input form of UnityEngine.AndroidJNIHelper.GetFieldID as a visual logic block.
 * In passes javaClass, fieldName, signature and the isStatic flag to Unity and stores the returned
 * field ID in result. It echoes all four inputs to their outputs and fires Exit and then the
 * custom triggers.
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
 - isStatic (Boolean)

Output parameters:
 - javaClass (IntPtr)
 - fieldName (String)
 - signature (String)
 - isStatic (Boolean)
 - result (IntPtr)
")]
	public class AndroidJNIHelperGetFieldIDDo2 : LogicBlock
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
		

		/// <summary>
		/// isStatic is unboxed in In, like javaClass, so it must hold a boxed bool. A null Value
		/// throws NullReferenceException instead of being read as false, and a boxed int such as 0
		/// or 1 throws InvalidCastException.
		/// </summary>
		[Parameter(VariableType.Input, typeof(global::System.Boolean), Name = "isStatic")]
		public Variable isStaticIn;
		
		[Parameter(VariableType.Output, typeof(global::System.Boolean), Name = "isStatic")]
		public Variable isStaticOut;
		
		[Parameter(VariableType.Output, typeof(global::System.IntPtr), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// All four casts run left to right before the call. A failure in any of them leaves
			// result and every echo output holding what they held before.
			result.Value = global::UnityEngine.AndroidJNIHelper.GetFieldID((global::System.IntPtr) javaClassIn.Value, (global::System.String) fieldNameIn.Value, (global::System.String) signatureIn.Value, (global::System.Boolean) isStaticIn.Value);
			javaClassOut.Value = javaClassIn.Value;
		
			fieldNameOut.Value = fieldNameIn.Value;
		
			signatureOut.Value = signatureIn.Value;
		
			isStaticOut.Value = isStaticIn.Value;
		
			ActivateTrigger();
			ActivateCustomTriggers();
			
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
		
	}
}
