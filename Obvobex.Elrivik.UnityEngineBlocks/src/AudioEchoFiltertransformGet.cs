/*
 * Writes the transform property of the AudioEchoFilter from AudioEchoFilterIn to transformOut and
 * calls ActivateTrigger with no name. If the input is not a live AudioEchoFilter, errorMessage
 * gets a fixed message and Error fires instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute ("transform", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Get")]
	[VisualLogicBlockDescriptionAttribute ("Return transform (Transform) property of AudioEchoFilter")]
	[System.ObsoleteAttribute]
	public class AudioEchoFiltertransformGet : LogicBlock
	{
		public Variable AudioEchoFilterIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Transform),Name="transform")] public Variable transformOut;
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
					// errorMessage is set before Error is activated, so it already holds the text
					// when that trigger fires.
					errorMessage.Value = "AudioEchoFilter is NULL";
					ActivateTrigger("Error");
					return;
				}
			}

			if (isNotNull) 
			{
				transformOut.Value = audioEchoFilter.transform;
				ActivateTrigger();
			}

		}
		
	}
}
