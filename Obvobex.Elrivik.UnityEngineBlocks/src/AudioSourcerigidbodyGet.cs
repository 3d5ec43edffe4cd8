/*
 * Gives the graph the rigidbody property of an AudioSource input. OnInitializeDefaultData
 * registers the Exit and Error triggers; In reports a null input on Error and returns, or else
 * writes rigidbodyOut and fires a trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// rigidbody (Rigidbody) property
	/// </summary>
	[VisualLogicBlock( "rigidbody", "UnityEngine/AudioSource", ParentName="[Inherited] AudioSource Get")]
	[VisualLogicBlockDescription("Return rigidbody (Rigidbody) property of AudioSource")]
	[Obsolete]
	public class AudioSourcerigidbodyGet : LogicBlock
	{
		public Variable AudioSourceIn;
		[Parameter(VariableType.Output, typeof(Rigidbody), Name="rigidbody")]
		public Variable rigidbodyOut;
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
				// Setting the output before triggering means the next blocks see this source's
				// rigidbody.
				rigidbodyOut.Value = AudioSource.rigidbody;
				ActivateTrigger();
				}
		}
	}
}
