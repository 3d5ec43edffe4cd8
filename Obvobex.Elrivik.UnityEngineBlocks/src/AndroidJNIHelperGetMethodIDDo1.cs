/*
 * Exposes the two-input form of UnityEngine.AndroidJNIHelper.GetMethodID as a visual logic block.
 * In passes the javaClass handle and methodName, with no signature, and stores the returned method
 * ID in result. It echoes both inputs and then fires Exit and the custom triggers.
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

Output parameters:
 - javaClass (IntPtr)
 - methodName (String)
 - result (IntPtr)
")]
	public class AndroidJNIHelperGetMethodIDDo1 : LogicBlock
	{	
		[Parameter(VariableType.Input, typeof(global::System.IntPtr), Name = "javaClass")]
		public Variable javaClassIn;
		
		[Parameter(VariableType.Output, typeof(global::System.IntPtr), Name = "javaClass")]
		public Variable javaClassOut;
		

		[Parameter(VariableType.Input, typeof(global::System.String), Name = "methodName")]
		public Variable methodNameIn;
		
		[Parameter(VariableType.Output, typeof(global::System.String), Name = "methodName")]
		public Variable methodNameOut;
		
		[Parameter(VariableType.Output, typeof(global::System.IntPtr), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// result is written first and the echoes after it. If the call throws, for example
			// when a null javaClass fails to unbox, no output changes and no trigger fires.
			result.Value = global::UnityEngine.AndroidJNIHelper.GetMethodID((global::System.IntPtr) javaClassIn.Value, (global::System.String) methodNameIn.Value);
			javaClassOut.Value = javaClassIn.Value;
		
			methodNameOut.Value = methodNameIn.Value;
		
			ActivateTrigger();
			ActivateCustomTriggers();
			
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
		
	}
}
