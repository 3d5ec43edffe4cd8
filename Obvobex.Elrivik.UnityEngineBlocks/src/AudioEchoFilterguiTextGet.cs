/*
 * Takes the AudioEchoFilter from AudioEchoFilterIn, writes its guiText property to guitextOut and
 * calls ActivateTrigger with no name. A null, wrongly typed or destroyed input makes it set
 * errorMessage and fire Error instead, without touching guitextOut.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute ("guiText", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Get")]
	[VisualLogicBlockDescriptionAttribute ("Return guiText (GUIText) property of AudioEchoFilter")]
	[System.ObsoleteAttribute]
	public class AudioEchoFilterguiTextGet : LogicBlock
	{
		public Variable AudioEchoFilterIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.GUIText),Name="guiText")] public Variable guitextOut;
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
					// The message is written first, so it is already in place when Error is
					// activated.
					errorMessage.Value = "AudioEchoFilter is NULL";
					ActivateTrigger("Error");
					return;
				}
			}

			if (isNotNull) 
			{
				guitextOut.Value = audioEchoFilter.guiText;
				ActivateTrigger();
			}

		}
		
	}
}
