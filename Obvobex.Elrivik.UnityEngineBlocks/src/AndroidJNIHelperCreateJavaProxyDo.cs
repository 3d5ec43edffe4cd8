/*
 * Exposes UnityEngine.AndroidJNIHelper.CreateJavaProxy as a visual logic block. In passes the
 * proxy input to Unity, stores the returned IntPtr in result and echoes the proxy to its output.
 * It then fires Exit and the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("CreateJavaProxy", "UnityEngine/AndroidJNIHelper", ParentName = "AndroidJNIHelper Do")]
	[VisualLogicBlockDescription(@"AndroidJNIHelper.CreateJavaProxy()

Input parameters:
 - proxy (AndroidJavaProxy)

Output parameters:
 - proxy (AndroidJavaProxy)
 - result (IntPtr)
")]
	public class AndroidJNIHelperCreateJavaProxyDo : LogicBlock
	{	
		[Parameter(VariableType.Input, typeof(global::UnityEngine.AndroidJavaProxy), Name = "proxy")]
		public Variable proxyIn;
		
		[Parameter(VariableType.Output, typeof(global::UnityEngine.AndroidJavaProxy), Name = "proxy")]
		public Variable proxyOut;
		
		[Parameter(VariableType.Output, typeof(global::System.IntPtr), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			result.Value = global::UnityEngine.AndroidJNIHelper.CreateJavaProxy((global::UnityEngine.AndroidJavaProxy) proxyIn.Value);
			proxyOut.Value = proxyIn.Value;
		
			// Triggers fire only after both outputs are written. An exception from the call above
			// skips the echo and both trigger calls.
			ActivateTrigger();
			ActivateCustomTriggers();
			
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
		
	}
}
