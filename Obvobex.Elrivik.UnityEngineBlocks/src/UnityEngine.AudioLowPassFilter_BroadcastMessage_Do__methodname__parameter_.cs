/*
 * Runs BroadcastMessage with a method name and one argument of any type on an AudioLowPassFilter
 * from the input variable. A null or destroyed instance sets the error text and fires Error.
 * Otherwise the argument is handed on unchanged, the name and argument are echoed to their
 * outputs, the instance goes to result, and the unnamed trigger fires.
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
	                              " - parameter (Object)" + "\r\n\r\n" +
	                              "Output parameters:" + "\r\n" +
	                              " - methodName (String)" + "\r\n" +
	                              " - parameter (System.Object)" + "\r\n")]
	[Obsolete]
	public class AudioLowPassFilterBroadcastMessageDo1 : LogicBlock {
		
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
		
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// as gives null for a wrong type, and Unity's == also reports a destroyed component as
			// null, so both land in the Error branch.
			AudioLowPassFilter _instance = AudioLowPassFilterIn.Value as AudioLowPassFilter;
			if (_instance == null) {
				errorMessage.Value = "AudioLowPassFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// The parameter is passed without a cast, so any value, null included, goes to the
			// receiving methods as it is.
			_instance.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			// Written after the call, so the echoed outputs stay at their earlier values if the
			// call throws.
			parameterOut.Value = parameterIn.Value;

			result.Value = _instance;
			ActivateTrigger();
		}
		
		

	}
}
