/*
 * Exposes UnityEngine.AndroidJNIHelper.DeleteJNIArgArray as a visual logic block with no result
 * output. In passes the args and jniArgs inputs to Unity in a single call. It then echoes both to
 * their outputs and fires Exit and the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("DeleteJNIArgArray", "UnityEngine/AndroidJNIHelper", ParentName = "AndroidJNIHelper Do")]
	[VisualLogicBlockDescription(@"AndroidJNIHelper.DeleteJNIArgArray()

Input parameters:
 - args (Object[])
 - jniArgs (jvalue[])

Output parameters:
 - args (Object[])
 - jniArgs (jvalue[])
")]
	public class AndroidJNIHelperDeleteJNIArgArrayDo : LogicBlock
	{	
		[Parameter(VariableType.Input, typeof(global::System.Object[]), Name = "args")]
		public Variable argsIn;
		
		[Parameter(VariableType.Output, typeof(global::System.Object[]), Name = "args")]
		public Variable argsOut;
		

		[Parameter(VariableType.Input, typeof(global::UnityEngine.jvalue[]), Name = "jniArgs")]
		public Variable jniArgsIn;
		
		[Parameter(VariableType.Output, typeof(global::UnityEngine.jvalue[]), Name = "jniArgs")]
		public Variable jniArgsOut;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Both casts run before the call. A value of the wrong type in either throws
			// InvalidCastException, which leaves both outputs unwritten and fires no trigger.
			global::UnityEngine.AndroidJNIHelper.DeleteJNIArgArray((global::System.Object[]) argsIn.Value, (global::UnityEngine.jvalue[]) jniArgsIn.Value);
			argsOut.Value = argsIn.Value;
		
			jniArgsOut.Value = jniArgsIn.Value;
		
			ActivateTrigger();
			ActivateCustomTriggers();
			
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
		
	}
}
