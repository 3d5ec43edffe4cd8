/*
 * Calls BroadcastMessage on the AudioSource in AudioSourceIn with the name from methodNameIn.
 * Unity invokes that method on every MonoBehaviour of the source's GameObject and its children.
 * After the call, methodNameOut echoes the name and result receives the AudioSource, then the
 * no-argument trigger fires. A null or non-AudioSource input sets errorMessage and fires Error
 * without broadcasting.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioSource", ParentName = "[Inherited] AudioSource Do")]
	[VisualLogicBlockDescriptionAttribute("AudioSource.BroadcastMessage()\r\n\r\nInput parameters:\r\n - AudioSource Instance (AudioSource)\r\n - methodName (String)\r\n\r\nOutput parameters:\r\n - methodName (String)\r\n")]
	[Obsolete]
	public class AudioSourceBroadcastMessageDo2 : LogicBlock
	{
		public Variable AudioSourceIn;
		[Parameter(VariableType.In, typeof(String), Name = "methodName")]
		public Variable methodNameIn;
		[Parameter(VariableType.Out, typeof(String), Name = "methodName")]
		public Variable methodNameOut;	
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
			
			// This overload uses Unity's default SendMessageOptions.RequireReceiver, which logs an
			// error when no receiver has the method.
			audioSource.BroadcastMessage((String)methodNameIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			result.Value = audioSource;
			
			ActivateTrigger();
		}
	}
}
