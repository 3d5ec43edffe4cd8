/*
 * Writes an int into a Java object's field through AndroidJNI.SetIntField. In unboxes the object
 * handle, field ID and value, makes the call, copies each input to its output and fires the
 * default then custom triggers. valIn must hold a boxed int exactly: a boxed long 7 throws
 * InvalidCastException instead of narrowing to 7.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock("SetIntField","UnityEngine/AndroidJNI", ParentName="AndroidJNI Do")]
	[VisualLogicBlockDescription("AndroidJNI.SetIntField()\r\n\r\nInput parameters:\r\n - obj (IntPtr)\r\n - fieldID (IntPtr)\r\n - val (Int32)\r\n\r\nOutput parameters:\r\n - obj (IntPtr)\r\n - fieldID (IntPtr)\r\n - val (Int32)\r\n")]
 	public class AndroidJNISetIntFieldDo : LogicBlock {
		// Input Variables
		public Variable objIn;
		public Variable objOut;
		public Variable fieldIDIn;
		public Variable fieldIDOut;
		public Variable valIn;
		public Variable valOut;
 
		// Initialize default data
		public override void OnInitializeDefaultData() {
			// Register output triggers
			RegisterOutputTrigger("Exit");
		}

		// Entry trigger: In
		[EntryTrigger]
		public void In() {
			// Call custom Entry function
			AndroidJNI.SetIntField(((IntPtr)objIn.Value), ((IntPtr)fieldIDIn.Value), ((int)valIn.Value));

			// Outputs echo the inputs only once the native call has returned without throwing.
			objOut.Value = objIn.Value;
			fieldIDOut.Value = fieldIDIn.Value;
			valOut.Value = valIn.Value;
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
