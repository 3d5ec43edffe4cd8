/*
 * Outputs the rigidbody2D property of an AudioSource input through rigidbody2dOut. In tests the
 * cast input for null; a failing input yields an error message and the Error trigger, while a
 * valid one has its rigidbody2D assigned and a trigger fired.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// rigidbody2D (Rigidbody2D) property
	/// </summary>
	[VisualLogicBlock( "rigidbody2D", "UnityEngine/AudioSource", ParentName="[Inherited] AudioSource Get")]
	[VisualLogicBlockDescription("Return rigidbody2D (Rigidbody2D) property of AudioSource")]
	public class AudioSourcerigidbody2DGet : LogicBlock
	{
		public Variable AudioSourceIn;
		[Parameter(VariableType.Output, typeof(Rigidbody2D), Name="rigidbody2D")]
		public Variable rigidbody2dOut;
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
			// An empty input, another type, or a destroyed AudioSource all end up null at the
			// check below.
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
				rigidbody2dOut.Value = AudioSource.rigidbody2D;
				ActivateTrigger();
				}
		}
	}
}
