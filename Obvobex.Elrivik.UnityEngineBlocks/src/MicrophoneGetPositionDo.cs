/*
 * Reads the current sample position of a microphone recording for the named device and returns it
 * as an int in result, also passing the device name through. The In entry trigger writes both
 * outputs before firing the default trigger and then any custom triggers.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	/*
	Microphone.GetPosition()
	
	Input parameters:
	 - deviceName (String)
	
	Output parameters:
	 - deviceName (String)
	 - result (Int32)
	
	*/

	[VisualLogicBlock("GetPosition", "UnityEngine/Microphone", ParentName = "Microphone Do")]
	[VisualLogicBlockDescriptionAttribute("Microphone.GetPosition()\r\n\r\nInput parameters:\r\n - deviceName (String)\r\n\r\nOutput parameters:\r\n - deviceName (String)\r\n - result (Int32)\r\n")]
	public class MicrophoneGetPositionDo : LogicBlock {
		public Variable deviceNameIn;
		public Variable deviceNameOut;
		
		[Parameter(VariableType.Output, typeof(int), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In() {
			// The position is read fresh on each In call.
			result.Value = Microphone.GetPosition((string)deviceNameIn.Value);
			deviceNameOut.Value = deviceNameIn.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() {
			return true;
		}
	}
}
