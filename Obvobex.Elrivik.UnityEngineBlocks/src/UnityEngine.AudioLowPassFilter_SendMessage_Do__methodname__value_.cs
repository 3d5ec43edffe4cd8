/*
 * Runs SendMessage with a method name and one untyped value on an AudioLowPassFilter from the
 * input variable, so Unity calls the named method on its GameObject's scripts. A null or destroyed
 * instance sets the error text and fires Error. Otherwise the value is passed through uncast, the
 * name and value are echoed to outputs, the instance goes to result, and the unnamed trigger
 * fires.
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
	                              " - value (Object)" + "\r\n\r\n" +
	                              "Output parameters:" + "\r\n" +
	                              " - methodName (String)" + "\r\n" +
	                              " - value (System.Object)" + "\r\n")]
	[Obsolete]
	public class AudioLowPassFilterSendMessageDo1 : LogicBlock {
		
		public Variable AudioLowPassFilterIn;
		[Parameter (VariableType.Output, typeof (string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter (VariableType.Input, typeof (string), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter (VariableType.Output, typeof (string), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter (VariableType.Input, typeof (object), Name = "value")]
		public Variable valueIn;
		[Parameter (VariableType.Output, typeof (object), Name = "value")]
		public Variable valueOut;
		
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// as gives null for a wrong type, and Unity's == also treats a destroyed component as
			// null, so both reach Error.
			AudioLowPassFilter _instance = AudioLowPassFilterIn.Value as AudioLowPassFilter;
			if (_instance == null) {
				errorMessage.Value = "AudioLowPassFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// The value is passed on as an object without a cast, so null or any type reaches the
			// receiving method unchanged.
			_instance.SendMessage((string)methodNameIn.Value, valueIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;

			result.Value = _instance;
			ActivateTrigger();
		}
		
		

	}
}
