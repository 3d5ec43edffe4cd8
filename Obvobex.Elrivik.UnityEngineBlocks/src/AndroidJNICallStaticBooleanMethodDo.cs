/*
 * Calls a static Java method through AndroidJNI.CallStaticBooleanMethod and routes flow by its
 * answer. In unboxes the class handle, method ID and jvalue array from the input variables, stores
 * the boolean in result, copies each input to its matching output, then fires exactly one trigger.
 * If a cast or the native call throws, no output is written and no trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock("CallStaticBooleanMethod","UnityEngine/AndroidJNI", ParentName="AndroidJNI Do")]
	[VisualLogicBlockDescription("AndroidJNI.CallStaticBooleanMethod()\r\n\r\nInput parameters:\r\n - clazz (IntPtr)\r\n - methodID (IntPtr)\r\n - args (jvalue[])\r\n\r\nOutput parameters:\r\n - clazz (IntPtr)\r\n - methodID (IntPtr)\r\n - args (jvalue[])\r\n - result (Boolean)\r\n")]
 	public class AndroidJNICallStaticBooleanMethodDo : LogicBlock {
		// Input Variables
		public Variable clazzIn;
		public Variable clazzOut;
		public Variable methodIDIn;
		public Variable methodIDOut;
		public Variable argsIn;
		public Variable argsOut;
		// Output Variables
		[Parameter(VariableType.Out, typeof(bool), Name = "result")]
		public Variable result;
 
		// Initialize default data
		public override void OnInitializeDefaultData() {
			// Register output triggers
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}

		// Entry trigger: In
		[EntryTrigger]
		public void In() {
			// Call custom Entry function
			result.Value = AndroidJNI.CallStaticBooleanMethod(((IntPtr)clazzIn.Value), ((IntPtr)methodIDIn.Value), ((jvalue[])argsIn.Value));

			clazzOut.Value = clazzIn.Value;
			methodIDOut.Value = methodIDIn.Value;
			argsOut.Value = argsIn.Value;
			// Activate output trigger
			if ((bool)result.Value) {
				// True takes the argument-less trigger and false the registered FALSE one, so only
				// one path continues per call.
				ActivateTrigger();
			} else {
				ActivateTrigger("FALSE");
			}
		}
	}
}
