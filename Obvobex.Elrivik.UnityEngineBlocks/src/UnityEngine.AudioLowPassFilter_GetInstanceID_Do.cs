/*
 * Writes the Unity instance ID of an AudioLowPassFilter read from the input variable to an int
 * output and fires the unnamed trigger. If the input is not a live AudioLowPassFilter, it sets an
 * error message and fires Error instead, leaving result untouched.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("GetInstanceID", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Do")]
	[VisualLogicBlockDescription("AudioLowPassFilter.GetInstanceID()" + "\r\n\r\n"
		+"Input parameters:"+ "\r\n"
		+" - AudioLowPassFilter Instance (AudioLowPassFilter)" + "\r\n\r\n"
		+"Output parameters:"+ "\r\n"
		+" - result (Int32)" + "\r\n")]
	[Obsolete]
	public class AudioLowPassFilterGetInstanceIDDo : LogicBlock
	{
		
		public Variable AudioLowPassFilterIn;
		[Parameter (VariableType.Output, typeof (string), Name = "Error Message")]
		public Variable errorMessage;
		[Parameter (VariableType.Output, typeof (int), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// The as cast gives null for any other type, and Unity's == treats a destroyed
			// component as null too, so neither can reach GetInstanceID.
			UnityEngine.AudioLowPassFilter _instance = AudioLowPassFilterIn.Value as UnityEngine.AudioLowPassFilter;
			if (_instance == null) {
				errorMessage.Value = "AudioLowPassFilter Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// Boxed int; Unity keeps this ID fixed for the object while it exists.
			result.Value = _instance.GetInstanceID();

			ActivateTrigger();
		}
		
		
	}
}
