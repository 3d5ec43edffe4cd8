/*
 * Runs the fullest BroadcastMessage form, with a method name, one untyped argument and a
 * SendMessageOptions value, on an AudioLowPassFilter taken from the input variable. A null or
 * destroyed instance sets the error text and fires Error without touching any output. Otherwise
 * the three inputs are echoed to their outputs after the call, the instance goes to result so the
 * chain can keep using it, and the unnamed trigger fires.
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
	                              " - parameter (Object)" + "\r\n" +
	                              " - options (SendMessageOptions)" + "\r\n\r\n" +
	                              "Output parameters:" + "\r\n" +
	                              " - methodName (String)" + "\r\n" +
	                              " - parameter (System.Object)" + "\r\n" +
	                              " - options (SendMessageOptions)" + "\r\n")]
	[Obsolete]
	public class AudioLowPassFilterBroadcastMessageDo : LogicBlock {
		
		public Variable AudioLowPassFilterIn;
		[Parameter (VariableType.Output, typeof (string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter (VariableType.Input, typeof (string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter (VariableType.Output, typeof (string), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter (VariableType.Input, typeof (object), Name = "parameter")]
		public Variable parameterIn;
		[Parameter (VariableType.Output, typeof (object), Name = "parameter")]
		public Variable parameterOut;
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
			// The as cast gives null for a wrong type, and Unity's overloaded == also treats a
			// destroyed component as null, so both reach this branch.
			AudioLowPassFilter _instance = AudioLowPassFilterIn.Value as AudioLowPassFilter;
			if (_instance == null) {
				errorMessage.Value = "AudioLowPassFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// methodName and options are hard cast, so a non-string name or a null or non-enum
			// options value throws here instead of firing Error; parameter is passed through
			// uncast.
			_instance.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			parameterOut.Value = parameterIn.Value;
			// All echoes happen after the call, so a throw inside it leaves every output at its
			// earlier value.
			optionsOut.Value = optionsIn.Value;
			
			result.Value = _instance;
			ActivateTrigger();
		}
		
		

	}
}
