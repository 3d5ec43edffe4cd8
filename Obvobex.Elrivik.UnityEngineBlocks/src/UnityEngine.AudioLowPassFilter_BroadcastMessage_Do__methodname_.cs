/*
 * Runs BroadcastMessage with only a method name on an AudioLowPassFilter taken from the input
 * variable, so Unity calls that method on the component's GameObject and its children. A missing
 * instance sets the error text and fires Error. Otherwise the name is echoed to its output, the
 * instance is stored in result and the unnamed trigger fires.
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
	                              " - methodName (String)" + "\r\n\r\n" +
	                              "Output parameters:" + "\r\n" +
	                              " - methodName (String)" + "\r\n")]
	[Obsolete]
	public class AudioLowPassFilterBroadcastMessageDo2 : LogicBlock {
		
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
			// The as cast gives null for a wrong type, and Unity's overloaded == also treats a
			// destroyed component as null, so both cases reach the Error branch.
			AudioLowPassFilter _instance = AudioLowPassFilterIn.Value as AudioLowPassFilter;
			if (_instance == null) {
				errorMessage.Value = "AudioLowPassFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			_instance.BroadcastMessage((string)methodNameIn.Value);
			// Echoed only after the call, so if the call throws, this output keeps its earlier
			// value.
			methodNameOut.Value = methodNameIn.Value;

			// Passes the same component on, so later blocks can keep using it.
			result.Value = _instance;
			ActivateTrigger();
		}
		
		

	}
}
