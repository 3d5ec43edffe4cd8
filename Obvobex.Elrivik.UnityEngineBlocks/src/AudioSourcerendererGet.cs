/*
 * Reads the renderer property of the AudioSource given as input and puts it in rendererOut.
 * OnInitializeDefaultData registers Exit and Error; In signals a missing source on Error,
 * otherwise it assigns the output and triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// renderer (Renderer) property
	/// </summary>
	[VisualLogicBlock( "renderer", "UnityEngine/AudioSource", ParentName="[Inherited] AudioSource Get")]
	[VisualLogicBlockDescription("Return renderer (Renderer) property of AudioSource")]
	[Obsolete]
	public class AudioSourcerendererGet : LogicBlock
	{
		public Variable AudioSourceIn;
		[Parameter(VariableType.Output, typeof(Renderer), Name="renderer")]
		public Variable rendererOut;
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
				// Written before Error fires so blocks on that trigger find the message ready.
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
				}
			if (validation)
				{
				rendererOut.Value = AudioSource.renderer;
				ActivateTrigger();
				}
		}
	}
}
