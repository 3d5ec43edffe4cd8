/*
 * Broadcasts methodNameIn from the AudioSource in AudioSourceIn, with optionsIn deciding what
 * happens when no component handles the message. After the call, both inputs are echoed to
 * methodNameOut and optionsOut and the source goes to result. All of this happens before the
 * no-argument trigger fires. A null or non-AudioSource input sets errorMessage and fires Error
 * instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Do")]
	[VisualLogicBlockDescription("AudioSource.BroadcastMessage()\r\n\r\nInput parameters:\r\n - AudioSource Instance (AudioSource)\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n - options (SendMessageOptions)\r\n")]
	[Obsolete]
	public class AudioSourceBroadcastMessageDo3 : LogicBlock
	{
		public Variable AudioSourceIn;
		[Parameter(VariableType.In, typeof(String), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.In, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsIn;
		[Parameter(VariableType.Out, typeof(String), Name = "methodName")]
		public Variable methodNameOut;
		[Parameter(VariableType.Out, typeof(SendMessageOptions), Name = "options")]
		public Variable optionsOut;	
		[Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
		public Variable errorMessage;
		
		
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
	
		[EntryTrigger]
		public void In ()
		{
			AudioSource audioSource = AudioSourceIn.Value as AudioSource;
			if (audioSource == null)
			{
				errorMessage.Value = "AudioSource Instance is NULL";
				ActivateTrigger("Error");
				return;
			}
			
			// optionsIn must hold a boxed SendMessageOptions, otherwise the cast throws before
			// anything is broadcast. DontRequireReceiver lets the call pass silently when no
			// MonoBehaviour on the object or its children has the method; RequireReceiver logs an
			// error in that case.
			audioSource.BroadcastMessage((String)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			optionsOut.Value = optionsIn.Value;
			result.Value = audioSource;
			
			ActivateTrigger();
		}
	}
}
