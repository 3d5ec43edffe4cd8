/*
 * Reads the gameObject an AudioSource input belongs to and writes it to gameobjectOut for the
 * graph. In sends a null or destroyed input to Error with a message and returns early; otherwise
 * it sets the output and fires a trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// gameObject (GameObject) property
	/// </summary>
	[VisualLogicBlock( "gameObject", "UnityEngine/AudioSource", ParentName="[Inherited] AudioSource Get")]
	[VisualLogicBlockDescription("Return gameObject (GameObject) property of AudioSource")]
	[Obsolete]
	public class AudioSourcegameObjectGet : LogicBlock
	{
		public Variable AudioSourceIn;
		[Parameter(VariableType.Output, typeof(GameObject), Name="gameObject")]
		public Variable gameobjectOut;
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
			// Unity's overloaded comparison makes a destroyed AudioSource test equal to null, so
			// it also fails here.
			bool validation = AudioSource != null;
			if (!validation)
				{
				errorMessage.Value = "AudioSource is NULL";
				ActivateTrigger("Error");
				return;
				}
			if (validation)
				{
				gameobjectOut.Value = AudioSource.gameObject;
				ActivateTrigger();
				}
		}
	}
}
