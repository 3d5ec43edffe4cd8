/*
 * Exposes the three-input form of UnityEngine.AndroidJNIHelper.GetMethodID as a visual logic
 * block. In passes the javaClass handle, methodName and signature to Unity and stores the returned
 * method ID in result. It echoes all three inputs to their outputs and fires Exit and the custom
 * triggers.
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

Output parameters:
 - javaClass (IntPtr)
 - methodName (String)
 - signature (String)
 - result (IntPtr)
")]
	public class AndroidJNIHelperGetMethodIDDo : LogicBlock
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
		
		[Parameter(VariableType.Output, typeof(global::System.IntPtr), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Only javaClass is unboxed: a null Value throws NullReferenceException and a boxed
			// long throws InvalidCastException. methodName and signature accept null but reject
			// any non-string with InvalidCastException. Any throw skips the echoes and both
			// triggers.
			result.Value = global::UnityEngine.AndroidJNIHelper.GetMethodID((global::System.IntPtr) javaClassIn.Value, (global::System.String) methodNameIn.Value, (global::System.String) signatureIn.Value);
			javaClassOut.Value = javaClassIn.Value;
		
			methodNameOut.Value = methodNameIn.Value;
		
			signatureOut.Value = signatureIn.Value;
		
			// ActivateTrigger runs before ActivateCustomTriggers, and each runs once per In call.
			ActivateTrigger();
			ActivateCustomTriggers();
			
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
		
	}
}
