/*
 * Publishes the particleSystem property of an AudioSource input on particlesystemOut. In sends a
 * null, mistyped or destroyed input to Error with a message and returns; a valid input has the
 * property assigned to the output before a trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// particleSystem (ParticleSystem) property
	/// </summary>
	[VisualLogicBlock( "particleSystem", "UnityEngine/AudioSource", ParentName="[Inherited] AudioSource Get")]
	[VisualLogicBlockDescription("Return particleSystem (ParticleSystem) property of AudioSource")]
	public class AudioSourceparticleSystemGet : LogicBlock
	{
		public Variable AudioSourceIn;
		[Parameter(VariableType.Output, typeof(ParticleSystem), Name="particleSystem")]
		public Variable particlesystemOut;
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
			// The as cast yields null rather than throwing for a value of the wrong type.
			AudioSource AudioSource = AudioSourceIn.Value as AudioSource;
			bool validation = AudioSource != null;
			if (!validation)
				{
				// Returning after Error leaves particlesystemOut unchanged from any previous run.
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
				}
			if (validation)
				{
				particlesystemOut.Value = AudioSource.particleSystem;
				ActivateTrigger();
				}
		}
	}
}
