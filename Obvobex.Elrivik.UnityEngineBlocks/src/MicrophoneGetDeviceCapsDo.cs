/*
 * Asks Unity for a microphone device's supported frequency range and exposes it as minFreq and
 * maxFreq outputs, echoing the device name through. On the In entry trigger the name is cast to
 * string and Microphone.GetDeviceCaps fills the out parameters. Those are copied into the outputs,
 * then the default and custom triggers fire.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	/*
	Microphone.GetDeviceCaps()
	
	Input parameters:
	 - deviceName (String)
	
	Output parameters:
	 - deviceName (String)
	 - minFreq (Int32)
	 - maxFreq (Int32)
	
	*/

	[VisualLogicBlock("GetDeviceCaps", "UnityEngine/Microphone", ParentName = "Microphone Do")]
	[VisualLogicBlockDescriptionAttribute("Microphone.GetDeviceCaps()\r\n\r\nInput parameters:\r\n - deviceName (String)\r\n\r\nOutput parameters:\r\n - deviceName (String)\r\n - minFreq (Int32)\r\n - maxFreq (Int32)\r\n")]
	public class MicrophoneGetDeviceCapsDo : LogicBlock {
		public Variable deviceNameIn;
		public Variable deviceNameOut;
		public Variable minFreqOut;
		public Variable maxFreqOut;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In() {
			int _minFreq;
			int _maxFreq;
			Microphone.GetDeviceCaps((string)deviceNameIn.Value, out _minFreq, out _maxFreq);
			deviceNameOut.Value = deviceNameIn.Value;
			minFreqOut.Value = _minFreq;
			maxFreqOut.Value = _maxFreq;
			
			// All outputs are written before either trigger fires, so blocks reached from both can
			// read them.
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() {
			return true;
		}	}
}
