/*
 * Wraps the two-argument SendMessageUpwards on an AudioReverbZone as a logic block. Unlike the
 * options form, it passes no SendMessageOptions. OnInitializeDefaultData registers Exit and Error.
 * In rejects a missing zone by writing errorMessage and firing Error. Otherwise it sends the named
 * method call with one value to the zone's game object and its ancestors. It then echoes the
 * method name and value, stores the zone in result and calls ActivateTrigger with no name.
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
	/// 
	/// Output parameters:
	/// - methodName (String)
	/// - value (System.Object)
	/// </summary>
	[VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioReverbZone", ParentName = "[Inherited] AudioReverbZone Do")]
	[VisualLogicBlockDescription(@"AudioReverbZone.SendMessageUpwards()

Input parameters:
 - AudioReverbZone Instance (AudioReverbZone)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
	[Obsolete]
	public class AudioReverbZoneSendMessageUpwardsDo1 : LogicBlock
	{
		public Variable AudioReverbZoneIn;

		[Parameter(VariableType.Output, typeof(String), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Input, typeof(String), Name = "methodName")]
		public Variable methodNameIn;

		[Parameter(VariableType.Output, typeof(String), Name = "methodName")]
		public Variable methodNameOut;

		[Parameter(VariableType.Input, typeof(object), Name = "value")]
		public Variable valueIn;

		[Parameter(VariableType.Output, typeof(object), Name = "value")]
		public Variable valueOut;
		/// <summary>
		/// This field has no Parameter attribute. Because the message call returns nothing, In
		/// stores the zone instance here.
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
			// The as-cast turns an empty input and a value that is not an AudioReverbZone into
			// null, so one check covers both.
			AudioReverbZone audioReverbZone = AudioReverbZoneIn.Value as AudioReverbZone;
			if (audioReverbZone == null)
			{
                errorMessage.Value = "AudioReverbZone Instance is NULL";
                ActivateTrigger("Error");
                // When this return is taken, no message is sent and result and the echoed outputs
                // keep their previous values.
                return;
			}
			
            // Only methodNameIn is cast, to String; valueIn is passed as an object, so any value,
            // including null, reaches the receivers unchanged.
            audioReverbZone.SendMessageUpwards((String)(methodNameIn.Value), valueIn.Value);
            // Both inputs are echoed after the send returns, matching the arguments the receivers
            // were given.
            methodNameOut.Value = methodNameIn.Value; valueOut.Value = valueIn.Value;
            result.Value = audioReverbZone; // Copy instance to output
            ActivateTrigger();
		}
	}
}
