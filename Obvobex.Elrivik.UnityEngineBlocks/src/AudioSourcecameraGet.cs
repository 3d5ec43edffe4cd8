/*
 * Gives a logic graph the camera property of an AudioSource input through cameraOut. A missing,
 * mistyped or destroyed input goes to Error with a message, and In returns there without touching
 * cameraOut.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// camera (Camera) property
	/// </summary>
	[VisualLogicBlock( "camera", "UnityEngine/AudioSource", ParentName="[Inherited] AudioSource Get")]
	[VisualLogicBlockDescription("Return camera (Camera) property of AudioSource")]
	[Obsolete]
	public class AudioSourcecameraGet : LogicBlock
	{
		public Variable AudioSourceIn;
		public Variable cameraOut;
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
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
				}
			if (validation)
				{
				// The value is stored before ActivateTrigger so blocks run by the trigger see it.
				cameraOut.Value = AudioSource.camera;
				ActivateTrigger();
				}
		}
	}
}
