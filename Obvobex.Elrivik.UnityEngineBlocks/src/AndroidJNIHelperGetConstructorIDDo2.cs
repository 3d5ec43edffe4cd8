/*
 * Exposes UnityEngine.AndroidJNIHelper.GetConstructorID as a visual logic block. In looks up a
 * constructor ID from the jclass handle and the args array and stores the IntPtr in result. It
 * echoes both inputs to their outputs and then fires Exit and the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetConstructorID", "UnityEngine/AndroidJNIHelper", ParentName = "AndroidJNIHelper Do")]
	[VisualLogicBlockDescription(@"AndroidJNIHelper.GetConstructorID()

Input parameters:
 - jclass (IntPtr)
 - args (Object[])

Output parameters:
 - jclass (IntPtr)
 - args (Object[])
 - result (IntPtr)
")]
	public class AndroidJNIHelperGetConstructorIDDo2 : LogicBlock
	{	
		[Parameter(VariableType.Input, typeof(global::System.IntPtr), Name = "jclass")]
		public Variable jclassIn;
		
		[Parameter(VariableType.Output, typeof(global::System.IntPtr), Name = "jclass")]
		public Variable jclassOut;
		

		[Parameter(VariableType.Input, typeof(global::System.Object[]), Name = "args")]
		public Variable argsIn;
		
		[Parameter(VariableType.Output, typeof(global::System.Object[]), Name = "args")]
		public Variable argsOut;
		
		[Parameter(VariableType.Output, typeof(global::System.IntPtr), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Unboxing jclass needs a boxed IntPtr. A null Value throws NullReferenceException and
			// a boxed long or int throws InvalidCastException, both before result is set. args may
			// be null, since the reference cast lets null through.
			result.Value = global::UnityEngine.AndroidJNIHelper.GetConstructorID((global::System.IntPtr) jclassIn.Value, (global::System.Object[]) argsIn.Value);
			jclassOut.Value = jclassIn.Value;
		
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
