/*
 * Creates a Microphone instance and hands it to the graph through result. The In entry trigger
 * wraps the construction in a catch-all. Any exception during creation sets the error message and
 * fires Error instead of the default trigger.
 */
using UnityEngine;

using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks {

	/*
	Constructor by default 
	
	Output parameters:
	 - result (Instance of Microphone)
	 - errorMessage (String)
	*/

	[VisualLogicBlockAttribute ("Instance","UnityEngine/Microphone", ParentName = "Microphone Create")]
	[VisualLogicBlockDescription("Microphone Constructor\r\n\r\nOutput parameters:\r\n - result (Instance of Microphone)\r\n - errorMessage (String)\r\n")]
	public class MicrophoneConstructor : LogicBlock {
		public Variable result;
		
		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			try {
				var res = new Microphone ();
				// result is assigned before the trigger fires, so connected blocks can read it.
				result.Value = res;
				ActivateTrigger ();
			} catch {
				errorMessage.Value = "Object creation error!";
				ActivateTrigger ("Error");
			}
		}
	}
} // namespace Obvobex.Elrivik.UnityEngineBlocks
