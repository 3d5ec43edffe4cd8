/*
 * Reads the audio reference of an incoming Joint into audioOut when In fires, then calls
 * ActivateTrigger without a name; a null or non-Joint input instead sets errorMessage and leaves
 * through Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return audio (AudioSource) property of Joint")]
	[VisualLogicBlock("audio", "UnityEngine/Joint", ParentName="[Inherited] Joint Get")]
	[Obsolete]
	public  class JointaudioGet : LogicBlock
	{
		public Variable JointIn;
		[Parameter(VariableType.Registry, typeof(AudioSource), Name = "audio")]
		public Variable audioOut;
		
		[Parameter(VariableType.Registry, typeof(string), Name = "Error Message")]
		public Variable errorMessage;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			// Validate links
			Joint joint = JointIn.Value as Joint;

			if (joint == null){ 
				errorMessage.Value = "Joint is NULL"; 
				ActivateTrigger("Error"); 
				// Returning before the assignment leaves audioOut holding whatever an earlier run
				// wrote.
				return; 
			}

			// Code
			audioOut.Value = joint.audio; 

			ActivateTrigger();
		}
	}
}
