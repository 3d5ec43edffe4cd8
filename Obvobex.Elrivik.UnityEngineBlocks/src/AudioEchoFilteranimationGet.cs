/*
 * Reads the animation property of an AudioEchoFilter taken from AudioEchoFilterIn and writes it to
 * animationOut, then calls ActivateTrigger with no name. If the input is null, is not an
 * AudioEchoFilter, or is a destroyed Unity object, it instead writes a message to errorMessage and
 * fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute ("animation", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Get")]
	[VisualLogicBlockDescriptionAttribute ("Return animation (Animation) property of AudioEchoFilter")]
	[System.ObsoleteAttribute]
	public class AudioEchoFilteranimationGet : LogicBlock
	{
		public Variable AudioEchoFilterIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Animation),Name="animation")] public Variable animationOut;
		[Parameter(VariableType.Output, typeof(string),Name="Error Message")] public Variable errorMessage;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			// The as cast turns a value of any other type into null, so such a value takes the
			// same Error path as an empty input.
			UnityEngine.AudioEchoFilter audioEchoFilter = AudioEchoFilterIn.Value as UnityEngine.AudioEchoFilter;
			bool isNotNull = audioEchoFilter != null;
			if(!isNotNull)
			{
				{
					errorMessage.Value = "AudioEchoFilter is NULL";
					ActivateTrigger("Error");
					return;
				}
			}

			if (isNotNull) 
			{
				animationOut.Value = audioEchoFilter.animation;
				ActivateTrigger();
			}

		}
		
	}
}
