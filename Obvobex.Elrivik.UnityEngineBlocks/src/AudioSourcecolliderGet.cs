/*
 * Exposes the collider property of an AudioSource to a logic graph through colliderOut.
 * OnInitializeDefaultData registers an Exit and an Error trigger; In fires Error with a message
 * when the input is not a usable AudioSource, otherwise it stores the property and triggers.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// collider (Collider) property
	/// </summary>
	[VisualLogicBlock( "collider", "UnityEngine/AudioSource", ParentName="[Inherited] AudioSource Get")]
	[VisualLogicBlockDescription("Return collider (Collider) property of AudioSource")]
	[Obsolete]
	public class AudioSourcecolliderGet : LogicBlock
	{
		public Variable AudioSourceIn;
		[Parameter(VariableType.Output, typeof(Collider), Name="collider")]
		public Variable colliderOut;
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
			// The as cast never throws: wrong types and empty inputs both become null here.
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
				colliderOut.Value = AudioSource.collider;
				ActivateTrigger();
				}
		}
	}
}
