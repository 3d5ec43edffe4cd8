/*
 * Wraps UnityEngine.AndroidJNIHelper.ConvertToJNIArray as a visual logic block. When In fires, it
 * converts the array input, writes the IntPtr result and echoes the input array to its output. It
 * then fires Exit and the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("ConvertToJNIArray", "UnityEngine/AndroidJNIHelper", ParentName = "AndroidJNIHelper Do")]
	[VisualLogicBlockDescription(@"AndroidJNIHelper.ConvertToJNIArray()

Input parameters:
 - array (Array)

Output parameters:
 - array (Array)
 - result (IntPtr)
")]
	public class AndroidJNIHelperConvertToJNIArrayDo : LogicBlock
	{	
		[Parameter(VariableType.Input, typeof(global::System.Array), Name = "array")]
		public Variable arrayIn;
		
		[Parameter(VariableType.Output, typeof(global::System.Array), Name = "array")]
		public Variable arrayOut;
		
		[Parameter(VariableType.Output, typeof(global::System.IntPtr), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The cast lets a null Value through as null. Any non-Array value throws
			// InvalidCastException before any output is set or any trigger fires.
			result.Value = global::UnityEngine.AndroidJNIHelper.ConvertToJNIArray((global::System.Array) arrayIn.Value);
			arrayOut.Value = arrayIn.Value;
		
			ActivateTrigger();
			ActivateCustomTriggers();
			
		}
		
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
		
	}
}
