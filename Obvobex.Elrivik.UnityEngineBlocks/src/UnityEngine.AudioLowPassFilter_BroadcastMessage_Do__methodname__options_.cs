/*
 * Runs BroadcastMessage with a method name and a SendMessageOptions value on an AudioLowPassFilter
 * read from the input variable. If the instance is null or destroyed, the error text is set and
 * Error fires, with no outputs touched. Otherwise both inputs are echoed to their matching outputs
 * after the call, the instance goes to result, and the unnamed trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioLowPassFilter",
	                  ParentName = "[Inherited] AudioLowPassFilter Do")]
	[VisualLogicBlockDescription ("AudioLowPassFilter.BroadcastMessage()" + "\r\n\r\n" +
	                              "Input parameters:" + "\r\n" +
	                              " - AudioLowPassFilter Instance (AudioLowPassFilter)" + "\r\n" +
	                              " - methodName (String)" + "\r\n" +
	                              " - options (SendMessageOptions)" + "\r\n\r\n" +
	                              "Output parameters:" + "\r\n" +
	                              " - methodName (String)" + "\r\n" +
	                              " - options (SendMessageOptions)" + "\r\n")]
	[Obsolete]
	public class AudioLowPassFilterBroadcastMessageDo3 : LogicBlock {
		
		public Variable AudioLowPassFilterIn;
		[Parameter (VariableType.Output, typeof (string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter (VariableType.Input, typeof (string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter (VariableType.Output, typeof (string), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter (VariableType.Input, typeof (SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter (VariableType.Output, typeof (SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		
		public Variable result;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The as cast yields null for a wrong type, and Unity's == treats a destroyed
			// component as null, so either case takes the Error path.
			AudioLowPassFilter _instance = AudioLowPassFilterIn.Value as AudioLowPassFilter;
			if (_instance == null) {
				errorMessage.Value = "AudioLowPassFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// The options value is unboxed with a hard cast, so a null or non-enum value in
			// optionsIn throws here instead of reaching Error.
			_instance.BroadcastMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			// Copied after the call returns, so a throw during the call leaves both echo outputs
			// at their earlier values.
			optionsOut.Value = optionsIn.Value;
			
			result.Value = _instance;
			ActivateTrigger();
		}
		
		

	}
}
