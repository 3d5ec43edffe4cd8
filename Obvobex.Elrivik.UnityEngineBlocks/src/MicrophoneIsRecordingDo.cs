/*
 * Checks whether the named microphone device is recording and branches on the answer. The In entry
 * trigger stores the bool in result and passes the device name through. It then fires the default
 * trigger when the answer is true and FALSE when it is false.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	/*
	Microphone.IsRecording()
	
	Input parameters:
	 - deviceName (String)
	
	Output parameters:
	 - deviceName (String)
	 - result (Boolean)
	
	*/

	[VisualLogicBlock("IsRecording", "UnityEngine/Microphone", ParentName = "Microphone Do")]
	[VisualLogicBlockDescriptionAttribute("Microphone.IsRecording()\r\n\r\nInput parameters:\r\n - deviceName (String)\r\n\r\nOutput parameters:\r\n - deviceName (String)\r\n - result (Boolean)\r\n")]
	public class MicrophoneIsRecordingDo : LogicBlock {
		public Variable deviceNameIn;
		public Variable deviceNameOut;
		
		[Parameter(VariableType.Output, typeof(bool), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("TRUE");
			RegisterOutputTrigger("FALSE");
		}
		
		[EntryTrigger]
		public void In() {
			result.Value = Microphone.IsRecording((string)deviceNameIn.Value);
			deviceNameOut.Value = deviceNameIn.Value;
			
			// This branches on the stored output, so result always matches the trigger taken.
			if ((bool)result.Value) {
				ActivateTrigger();
			}
			else {
				ActivateTrigger("FALSE");
			}
		}
	}
}
