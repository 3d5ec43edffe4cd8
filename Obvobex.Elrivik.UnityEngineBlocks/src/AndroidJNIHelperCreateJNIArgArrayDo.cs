/*
 * Exposes UnityEngine.AndroidJNIHelper.CreateJNIArgArray as a visual logic block. In converts the
 * args input into a jvalue[] result and echoes args to its output. It then fires Exit and the
 * custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("CreateJNIArgArray", "UnityEngine/AndroidJNIHelper", ParentName = "AndroidJNIHelper Do")]
	[VisualLogicBlockDescription(@"AndroidJNIHelper.CreateJNIArgArray()

Input parameters:
 - args (Object[])

Output parameters:
 - args (Object[])
 - result (jvalue[])
")]
	public class AndroidJNIHelperCreateJNIArgArrayDo : LogicBlock
	{	
		[Parameter(VariableType.Input, typeof(global::System.Object[]), Name = "args")]
		public Variable argsIn;
		
		[Parameter(VariableType.Output, typeof(global::System.Object[]), Name = "args")]
		public Variable argsOut;
		
		[Parameter(VariableType.Output, typeof(global::UnityEngine.jvalue[]), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// A Value that is not an Object[] throws InvalidCastException here, so neither output
			// is written and no trigger fires.
			result.Value = global::UnityEngine.AndroidJNIHelper.CreateJNIArgArray((global::System.Object[]) argsIn.Value);
			argsOut.Value = argsIn.Value;
		
			ActivateTrigger();
			ActivateCustomTriggers();
			
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
		
	}
}
