/*
 * Fetches the collider2D property from an AudioSource input and hands it to the graph via
 * collider2dOut. In checks the input first; on failure it fills errorMessage and fires Error,
 * otherwise it sets the output and fires a trigger.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// collider2D (Collider2D) property
	/// </summary>
	[VisualLogicBlock( "collider2D", "UnityEngine/AudioSource", ParentName="[Inherited] AudioSource Get")]
	[VisualLogicBlockDescription("Return collider2D (Collider2D) property of AudioSource")]
	public class AudioSourcecollider2DGet : LogicBlock
	{
		public Variable AudioSourceIn;
		[Parameter(VariableType.Output, typeof(Collider2D), Name="collider2D")]
		public Variable collider2dOut;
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
			// A null input, a non-AudioSource value or a destroyed component all leave this check
			// false.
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
				collider2dOut.Value = AudioSource.collider2D;
				ActivateTrigger();
				}
		}
	}
}
