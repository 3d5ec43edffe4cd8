/*
 * Runs SendMessage with only a method name on an AudioLowPassFilter from the input variable, so
 * Unity calls that method on the scripts of the component's GameObject, not its children. A null
 * or destroyed instance sets the error text and fires Error. Otherwise the name is echoed, the
 * instance goes to result, and the unnamed trigger fires.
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
	                              " - methodName (String)" + "\r\n\r\n" +
	                              "Output parameters:" + "\r\n" +
	                              " - methodName (String)" + "\r\n")]
	[Obsolete]
	public class AudioLowPassFilterSendMessageDo2 : LogicBlock {
		
		public Variable AudioLowPassFilterIn;
		[Parameter (VariableType.Output, typeof (string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter (VariableType.Input, typeof (string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter (VariableType.Output, typeof (string), Name = "methodName")]
		public Variable methodNameOut;
		
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// as yields null for a wrong type, and Unity's == also reports a destroyed component
			// as null, so both take the Error path.
			AudioLowPassFilter _instance = AudioLowPassFilterIn.Value as AudioLowPassFilter;
			if (_instance == null) {
				errorMessage.Value = "AudioLowPassFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// With no options given, Unity's default requires a receiver and logs an error when no
			// script on the GameObject has the method.
			_instance.SendMessage((string)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;

			// Hands the same component on for further blocks in the chain.
			result.Value = _instance;
			ActivateTrigger();
		}
		
		

	}
}
