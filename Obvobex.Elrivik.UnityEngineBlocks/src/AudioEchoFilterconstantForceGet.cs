/*
 * Reads the constantForce property of the AudioEchoFilter in AudioEchoFilterIn and sends it out
 * through constantforceOut, followed by ActivateTrigger with no name. When the input is not a live
 * AudioEchoFilter, errorMessage is set and Error fires instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute ("constantForce", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Get")]
	[VisualLogicBlockDescriptionAttribute ("Return constantForce (ConstantForce) property of AudioEchoFilter")]
	[System.ObsoleteAttribute]
	public class AudioEchoFilterconstantForceGet : LogicBlock
	{
		public Variable AudioEchoFilterIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.ConstantForce),Name="constantForce")] public Variable constantforceOut;
		[Parameter(VariableType.Output, typeof(string),Name="Error Message")] public Variable errorMessage;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			UnityEngine.AudioEchoFilter audioEchoFilter = AudioEchoFilterIn.Value as UnityEngine.AudioEchoFilter;
			bool isNotNull = audioEchoFilter != null;
			if(!isNotNull)
			{
				{
					// The text names only the filter, not the property, so the same message
					// appears in every block of this family.
					errorMessage.Value = "AudioEchoFilter is NULL";
					ActivateTrigger("Error");
					return;
				}
			}

			if (isNotNull) 
			{
				constantforceOut.Value = audioEchoFilter.constantForce;
				ActivateTrigger();
			}

		}
		
	}
}
