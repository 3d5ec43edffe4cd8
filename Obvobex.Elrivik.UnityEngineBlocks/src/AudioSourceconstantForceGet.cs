/*
 * Outputs the constantForce property of an AudioSource given as input. In checks the input once; a
 * null result sends an error message out on Error and stops, while a valid source has its
 * constantForce written to constantforceOut before the trigger fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// constantForce (ConstantForce) property
	/// </summary>
	[VisualLogicBlock( "constantForce", "UnityEngine/AudioSource", ParentName="[Inherited] AudioSource Get")]
	[VisualLogicBlockDescription("Return constantForce (ConstantForce) property of AudioSource")]
	[Obsolete]
	public class AudioSourceconstantForceGet : LogicBlock
	{
		public Variable AudioSourceIn;
		[Parameter(VariableType.Output, typeof(ConstantForce), Name="constantForce")]
		public Variable constantforceOut;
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
				// Writing before triggering keeps the output current for whatever runs next.
				constantforceOut.Value = AudioSource.constantForce;
				ActivateTrigger();
				}
		}
	}
}
