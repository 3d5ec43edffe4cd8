/*
 * Starts recording from a microphone device through Microphone.Start and returns the AudioClip it
 * records into. Each of the four inputs (device name, loop flag, length in seconds and frequency)
 * is cast to its type for the call. Each is then echoed to its matching output, so later blocks
 * can reuse the same settings.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	/*
	Microphone.Start()
	
	Input parameters:
	 - deviceName (String)
	 - loop (Boolean)
	 - lengthSec (Int32)
	 - frequency (Int32)
	
	Output parameters:
	 - deviceName (String)
	 - loop (Boolean)
	 - lengthSec (Int32)
	 - frequency (Int32)
	 - result (AudioClip)
	
	*/

	[VisualLogicBlock("Start", "UnityEngine/Microphone", ParentName = "Microphone Do")]
	[VisualLogicBlockDescriptionAttribute("Microphone.Start()\r\n\r\nInput parameters:\r\n - deviceName (String)\r\n - loop (Boolean)\r\n - lengthSec (Int32)\r\n - frequency (Int32)\r\n\r\nOutput parameters:\r\n - deviceName (String)\r\n - loop (Boolean)\r\n - lengthSec (Int32)\r\n - frequency (Int32)\r\n - result (AudioClip)\r\n")]
	public class MicrophoneStartDo : LogicBlock {
		public Variable deviceNameIn;
		public Variable deviceNameOut;
		public Variable loopIn;
		public Variable loopOut;
		public Variable lengthSecIn;
		public Variable lengthSecOut;
		public Variable frequencyIn;
		public Variable frequencyOut;
		public Variable result;
		
		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
		}
		
		[EntryTrigger]
		public void In() {
			// Inputs are cast to their types before the call, so a value of another type throws
			// and no recording starts.
			result.Value = Microphone.Start((string)deviceNameIn.Value, (bool)loopIn.Value, (int)lengthSecIn.Value, (int)frequencyIn.Value);
			deviceNameOut.Value = deviceNameIn.Value;
			loopOut.Value = loopIn.Value;
			lengthSecOut.Value = lengthSecIn.Value;
			frequencyOut.Value = frequencyIn.Value;
			
			ActivateTrigger();
			ActivateCustomTriggers();
		}
		
		public override bool GetUseCustomTriggers() {
			return true;
		}
	}
}
