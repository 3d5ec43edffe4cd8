/*
 * Reads the hingeJoint property of an AudioSource input into hingejointOut. The In entry trigger
 * checks the input, writing a message and firing Error when it is null, and otherwise stores the
 * property and fires a trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// hingeJoint (HingeJoint) property
	/// </summary>
	[VisualLogicBlock( "hingeJoint", "UnityEngine/AudioSource", ParentName="[Inherited] AudioSource Get")]
	[VisualLogicBlockDescription("Return hingeJoint (HingeJoint) property of AudioSource")]
	[Obsolete]
	public class AudioSourcehingeJointGet : LogicBlock
	{
		public Variable AudioSourceIn;
		[Parameter(VariableType.Output, typeof(HingeJoint), Name="hingeJoint")]
		public Variable hingejointOut;
		[Parameter(VariableType.Output, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			AudioSource AudioSource = AudioSourceIn.Value as AudioSource;
			bool validation = AudioSource != null;
			if (!validation)
				{
				// The message is set first so blocks on the Error path can read it when that
				// trigger fires.
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
				}
			if (validation)
				{
				hingejointOut.Value = AudioSource.hingeJoint;
				ActivateTrigger();
				}
		}
	}
}
