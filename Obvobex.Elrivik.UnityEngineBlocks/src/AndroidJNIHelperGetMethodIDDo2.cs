/*
 * Exposes the four-input form of UnityEngine.AndroidJNIHelper.GetMethodID as a visual logic block.
 * In passes javaClass, methodName, signature and the isStatic flag to Unity and stores the
 * returned method ID in result. It echoes all four inputs to their outputs and fires Exit and then
 * the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetMethodID", "UnityEngine/AndroidJNIHelper", ParentName = "AndroidJNIHelper Do")]
	[VisualLogicBlockDescription(@"AndroidJNIHelper.GetMethodID()

Input parameters:
 - javaClass (IntPtr)
 - methodName (String)
 - signature (String)
 - isStatic (Boolean)

Output parameters:
 - javaClass (IntPtr)
 - methodName (String)
 - signature (String)
 - isStatic (Boolean)
 - result (IntPtr)
")]
	public class AndroidJNIHelperGetMethodIDDo2 : LogicBlock
	{	
		[Parameter(VariableType.Input, typeof(global::System.IntPtr), Name = "javaClass")]
		public Variable javaClassIn;
		
		[Parameter(VariableType.Output, typeof(global::System.IntPtr), Name = "javaClass")]
		public Variable javaClassOut;
		

		[Parameter(VariableType.Input, typeof(global::System.String), Name = "methodName")]
		public Variable methodNameIn;
		
		[Parameter(VariableType.Output, typeof(global::System.String), Name = "methodName")]
		public Variable methodNameOut;
		

		[Parameter(VariableType.Input, typeof(global::System.String), Name = "signature")]
		public Variable signatureIn;
		
		[Parameter(VariableType.Output, typeof(global::System.String), Name = "signature")]
		public Variable signatureOut;
		

		/// <summary>
		/// Must hold a boxed bool when In fires. Unboxing a null Value throws
		/// NullReferenceException, and a boxed int such as 1 throws InvalidCastException instead of
		/// being read as true.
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
			// The casts run left to right before the call, so a bad javaClass fails before
			// isStatic is checked. With all four valid, the returned IntPtr lands in result before
			// any echo is written.
			result.Value = global::UnityEngine.AndroidJNIHelper.GetMethodID((global::System.IntPtr) javaClassIn.Value, (global::System.String) methodNameIn.Value, (global::System.String) signatureIn.Value, (global::System.Boolean) isStaticIn.Value);
			javaClassOut.Value = javaClassIn.Value;
		
			methodNameOut.Value = methodNameIn.Value;
		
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
