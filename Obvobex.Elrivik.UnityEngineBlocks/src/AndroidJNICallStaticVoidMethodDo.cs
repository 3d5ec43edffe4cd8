/*
 * Invokes a static void Java method through AndroidJNI.CallStaticVoidMethod for its effects alone,
 * so the block has no result variable. In unboxes the class handle, method ID and jvalue array
 * from the inputs, echoes each input to its output, then fires the default trigger followed by the
 * custom ones. A null or differently boxed clazzIn or methodIDIn value throws before the call.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock("CallStaticVoidMethod","UnityEngine/AndroidJNI", ParentName="AndroidJNI Do")]
	[VisualLogicBlockDescription("AndroidJNI.CallStaticVoidMethod()\r\n\r\nInput parameters:\r\n - clazz (IntPtr)\r\n - methodID (IntPtr)\r\n - args (jvalue[])\r\n\r\nOutput parameters:\r\n - clazz (IntPtr)\r\n - methodID (IntPtr)\r\n - args (jvalue[])\r\n")]
 	public class AndroidJNICallStaticVoidMethodDo : LogicBlock {
		// Input Variables
		public Variable clazzIn;
		public Variable clazzOut;
		public Variable methodIDIn;
		public Variable methodIDOut;
		public Variable argsIn;
		public Variable argsOut;
 
		// Initialize default data
		public override void OnInitializeDefaultData() {
			// Register output triggers
			RegisterOutputTrigger("Exit");
		}

		// Entry trigger: In
		[EntryTrigger]
		public void In() {
			// Call custom Entry function
			AndroidJNI.CallStaticVoidMethod(((IntPtr)clazzIn.Value), ((IntPtr)methodIDIn.Value), ((jvalue[])argsIn.Value));

			// Outputs are copied only after the call returns, so a throw leaves them unchanged.
			clazzOut.Value = clazzIn.Value;
			methodIDOut.Value = methodIDIn.Value;
			argsOut.Value = argsIn.Value;
			// Activate output trigger
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		// Use custom triggers
		public override bool GetUseCustomTriggers() {
			return true;
		}
	}
}
