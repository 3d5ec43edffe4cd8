/*
 * Runs SendMessage with a method name and a SendMessageOptions value on an AudioLowPassFilter read
 * from the input variable, so the method is looked up only on that component's GameObject. A null
 * or destroyed instance sets the error text and fires Error. Otherwise both inputs are echoed to
 * their outputs after the call, the instance goes to result, and the unnamed trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks {
	[VisualLogicBlock("SendMessage", "UnityEngine/AudioLowPassFilter",
	                  ParentName = "[Inherited] AudioLowPassFilter Do")]
	[VisualLogicBlockDescription ("AudioLowPassFilter.SendMessage()" + "\r\n\r\n" +
	                              "Input parameters:" + "\r\n" +
	                              " - AudioLowPassFilter Instance (AudioLowPassFilter)" + "\r\n" +
	                              " - methodName (String)" + "\r\n" +
	                              " - options (SendMessageOptions)" + "\r\n\r\n" +
	                              "Output parameters:" + "\r\n" +
	                              " - methodName (String)" + "\r\n" +
	                              " - options (SendMessageOptions)" + "\r\n")]
	[Obsolete]
	public class AudioLowPassFilterSendMessageDo3 : LogicBlock {
		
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
			// The as cast gives null for a wrong type, and Unity's == treats a destroyed component
			// as null, so either case ends in Error.
			AudioLowPassFilter _instance = AudioLowPassFilterIn.Value as AudioLowPassFilter;
			if (_instance == null) {
				errorMessage.Value = "AudioLowPassFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// options is unboxed with a hard cast, so a null or non-enum value throws here instead
			// of firing Error.
			_instance.SendMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			// Set after the call, so if it throws, the echoed outputs keep their earlier values.
			optionsOut.Value = optionsIn.Value;

			result.Value = _instance;
			ActivateTrigger();
		}
		
		

	}
}
