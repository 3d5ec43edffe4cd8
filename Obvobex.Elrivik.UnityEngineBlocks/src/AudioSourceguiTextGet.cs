/*
 * Passes the guiText property of an AudioSource input on to the logic graph.
 * OnInitializeDefaultData registers Exit and Error; In reports a missing AudioSource on Error,
 * otherwise it assigns guitextOut and fires a trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// guiText (GUIText) property
	/// </summary>
	[VisualLogicBlock( "guiText", "UnityEngine/AudioSource", ParentName="[Inherited] AudioSource Get")]
	[VisualLogicBlockDescription("Return guiText (GUIText) property of AudioSource")]
	[Obsolete]
	public class AudioSourceguiTextGet : LogicBlock
	{
		public Variable AudioSourceIn;
		[Parameter(VariableType.Output, typeof(GUIText), Name="guiText")]
		public Variable guitextOut;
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
				// Because In returns right after Error, guitextOut keeps any value from an earlier
				// run.
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
				}
			if (validation)
				{
				guitextOut.Value = AudioSource.guiText;
				ActivateTrigger();
				}
		}
	}
}
