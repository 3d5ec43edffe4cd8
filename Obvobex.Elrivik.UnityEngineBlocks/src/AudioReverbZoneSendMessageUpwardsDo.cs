/*
 * Wraps SendMessageUpwards with explicit options on an AudioReverbZone as a logic block.
 * OnInitializeDefaultData registers Exit and Error. In checks that a zone was supplied, and if
 * not, writes errorMessage and fires Error. Otherwise it sends the named method call with one
 * value to the zone's game object and its ancestors, using the given SendMessageOptions. It then
 * echoes the method name, value and options to their outputs, stores the zone in result and calls
 * ActivateTrigger with no name.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// AudioReverbZone.SendMessageUpwards()
	/// 
	/// Input parameters:
	/// - AudioReverbZone Instance (AudioReverbZone)
	/// - methodName (String)
	/// - value (Object)
	/// - options (SendMessageOptions)
	/// 
	/// Output parameters:
	/// - methodName (String)
	/// - value (System.Object)
	/// - options (SendMessageOptions)
	/// </summary>
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Do")]
	[VisualLogicBlockDescription(@"AudioReverbZone.SendMessageUpwards()

Input parameters:
 - AudioReverbZone Instance (AudioReverbZone)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
	[Obsolete]
	public class AudioReverbZoneSendMessageUpwardsDo : LogicBlock
	{
		public Variable AudioReverbZoneIn;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(String), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Output, typeof(String), Name = "methodName")]
		public Variable methodNameOut;

		/// <summary>
		/// The value is typed object and is passed through without a cast, so any value, including
		/// null, reaches the receiving methods unchanged.
		/// </summary>
		[Parameter(VariableType.Input, typeof(object), Name = "value")]
		public Variable valueIn;

		[Parameter(VariableType.Output, typeof(object), Name = "value")]
		public Variable valueOut;

		/// <summary>
		/// optionsIn is unboxed into SendMessageOptions before the call, so it must hold that enum;
		/// a null or other type throws before the message is sent.
		/// </summary>
		[Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;

		[Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;
		/// <summary>
		/// This field has no Parameter attribute and, unlike the other outputs, receives the zone
		/// instance, not a call result, because SendMessageUpwards returns nothing.
		/// </summary>
		public Variable result;
		

		
		public override void OnInitializeDefaultData()
		{
			// Initialize output triggers
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		
		[EntryTrigger]
		public void In()
		{
			// The as-cast yields null for an empty input and for a value of another type, so one
			// check guards the send.
			AudioReverbZone audioReverbZone = AudioReverbZoneIn.Value as AudioReverbZone;
			if (audioReverbZone == null)
			{
                errorMessage.Value = "AudioReverbZone Instance is NULL";
                ActivateTrigger("Error");
                // Returning here means no message is sent and none of the echoed outputs or result
                // are written.
                return;
			}
			
            // methodNameIn is cast to String, and valueIn is passed as is.
            audioReverbZone.SendMessageUpwards((String)(methodNameIn.Value), valueIn.Value, (SendMessageOptions)optionsIn.Value);
            // The three inputs are echoed only after the send returns, so a block downstream of
            // Exit sees exactly the arguments used.
            methodNameOut.Value = methodNameIn.Value; valueOut.Value = valueIn.Value; optionsOut.Value = optionsIn.Value;
            result.Value = audioReverbZone; // Copy instance to output
            ActivateTrigger();
		}
	}
}
