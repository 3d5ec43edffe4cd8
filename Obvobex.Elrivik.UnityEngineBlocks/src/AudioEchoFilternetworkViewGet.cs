/*
 * Reads the networkView property of the AudioEchoFilter held in AudioEchoFilterIn into
 * networkviewOut and calls ActivateTrigger with no name. A null, wrongly typed or destroyed input
 * instead sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute ("networkView", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Get")]
	[VisualLogicBlockDescriptionAttribute ("Return networkView (NetworkView) property of AudioEchoFilter")]
	[System.ObsoleteAttribute]
	public class AudioEchoFilternetworkViewGet : LogicBlock
	{
		public Variable AudioEchoFilterIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.NetworkView),Name="networkView")] public Variable networkviewOut;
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
			// The comparison uses Unity's overloaded equality, so a destroyed component is treated
			// as null as well.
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
				networkviewOut.Value = audioEchoFilter.networkView;
				ActivateTrigger();
			}

		}
		
	}
}
