/*
 * Writes a float into a Java object's field through AndroidJNI.SetFloatField. In unboxes the
 * object handle, field ID and value, makes the call, copies each input to its output and fires the
 * default then custom triggers. valIn must hold a boxed float exactly: a boxed double 1.5 throws
 * InvalidCastException instead of becoming 1.5f.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock("SetFloatField","UnityEngine/AndroidJNI", ParentName="AndroidJNI Do")]
	[VisualLogicBlockDescription("AndroidJNI.SetFloatField()\r\n\r\nInput parameters:\r\n - obj (IntPtr)\r\n - fieldID (IntPtr)\r\n - val (Single)\r\n\r\nOutput parameters:\r\n - obj (IntPtr)\r\n - fieldID (IntPtr)\r\n - val (Single)\r\n")]
 	public class AndroidJNISetFloatFieldDo : LogicBlock {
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
			AndroidJNI.SetFloatField(((IntPtr)objIn.Value), ((IntPtr)fieldIDIn.Value), ((float)valIn.Value));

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
