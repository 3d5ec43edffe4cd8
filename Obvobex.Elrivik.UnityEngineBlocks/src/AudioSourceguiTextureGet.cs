/*
 * Returns the guiTexture property of an AudioSource to a logic graph through guitextureOut. In
 * casts the input, fires Error with a message if that yields null, and otherwise writes the
 * property and triggers; only one of the two paths runs per call.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// guiTexture (GUITexture) property
	/// </summary>
	[VisualLogicBlock( "guiTexture", "UnityEngine/AudioSource", ParentName="[Inherited] AudioSource Get")]
	[VisualLogicBlockDescription("Return guiTexture (GUITexture) property of AudioSource")]
	[Obsolete]
	public class AudioSourceguiTextureGet : LogicBlock
	{
		public Variable AudioSourceIn;
		[Parameter(VariableType.Output, typeof(GUITexture), Name="guiTexture")]
		public Variable guitextureOut;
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
			// Gives null when the input is empty or holds something other than an AudioSource.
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
				guitextureOut.Value = AudioSource.guiTexture;
				ActivateTrigger();
				}
		}
	}
}
