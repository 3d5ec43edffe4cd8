/*
 * Exposes UnityEngine.AndroidJNIHelper.CreateJavaRunnable as a visual logic block. In hands the
 * jrunnable input to Unity, stores the returned IntPtr in result and echoes jrunnable to its
 * output. It then fires Exit and the custom triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("CreateJavaRunnable", "UnityEngine/AndroidJNIHelper", ParentName = "AndroidJNIHelper Do")]
	[VisualLogicBlockDescription(@"AndroidJNIHelper.CreateJavaRunnable()

Input parameters:
 - jrunnable (AndroidJavaRunnable)

Output parameters:
 - jrunnable (AndroidJavaRunnable)
 - result (IntPtr)
")]
	public class AndroidJNIHelperCreateJavaRunnableDo : LogicBlock
	{	
		[Parameter(VariableType.Input, typeof(global::UnityEngine.AndroidJavaRunnable), Name = "jrunnable")]
		public Variable jrunnableIn;
		
		[Parameter(VariableType.Output, typeof(global::UnityEngine.AndroidJavaRunnable), Name = "jrunnable")]
		public Variable jrunnableOut;
		
		[Parameter(VariableType.Output, typeof(global::System.IntPtr), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In()
		{
			// AndroidJavaRunnable is a delegate type, so the cast accepts null or a matching
			// delegate and throws InvalidCastException for anything else.
			result.Value = global::UnityEngine.AndroidJNIHelper.CreateJavaRunnable((global::UnityEngine.AndroidJavaRunnable) jrunnableIn.Value);
			jrunnableOut.Value = jrunnableIn.Value;
		
			ActivateTrigger();
			ActivateCustomTriggers();
			
		}
		
		/// <summary>
		/// Always returns true, which matches In calling ActivateCustomTriggers after
		/// ActivateTrigger.
		/// </summary>
		public override bool GetUseCustomTriggers()
		{
			return true;
		}
		
	}
}
