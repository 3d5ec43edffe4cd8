/*
 * Hands the networkView property of an AudioSource input to the graph via networkviewOut.
 * OnInitializeDefaultData registers the Exit and Error triggers; In either reports a null input on
 * Error or writes the property and fires a trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// networkView (NetworkView) property
	/// </summary>
	[VisualLogicBlock( "networkView", "UnityEngine/AudioSource", ParentName="[Inherited] AudioSource Get")]
	[VisualLogicBlockDescription("Return networkView (NetworkView) property of AudioSource")]
	[Obsolete]
	public class AudioSourcenetworkViewGet : LogicBlock
	{
		public Variable AudioSourceIn;
		[Parameter(VariableType.Output, typeof(NetworkView), Name="networkView")]
		public Variable networkviewOut;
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
			// Null here covers three inputs: nothing assigned, a value of another type, or a
			// destroyed AudioSource.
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
				networkviewOut.Value = AudioSource.networkView;
				ActivateTrigger();
				}
		}
	}
}
