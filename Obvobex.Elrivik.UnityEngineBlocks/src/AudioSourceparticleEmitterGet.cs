/*
 * Reads the particleEmitter property of an AudioSource input and writes it to particleemitterOut.
 * In checks that the input casts to a live AudioSource; if not it sets errorMessage and fires
 * Error, otherwise it sets the output and fires a trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// particleEmitter (ParticleEmitter) property
	/// </summary>
	[VisualLogicBlock( "particleEmitter", "UnityEngine/AudioSource", ParentName="[Inherited] AudioSource Get")]
	[VisualLogicBlockDescription("Return particleEmitter (ParticleEmitter) property of AudioSource")]
	[Obsolete]
	public class AudioSourceparticleEmitterGet : LogicBlock
	{
		public Variable AudioSourceIn;
		[Parameter(VariableType.Output, typeof(ParticleEmitter), Name="particleEmitter")]
		public Variable particleemitterOut;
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
				// Setting the output before the trigger lets downstream blocks read it while that
				// trigger runs.
				particleemitterOut.Value = AudioSource.particleEmitter;
				ActivateTrigger();
				}
		}
	}
}
