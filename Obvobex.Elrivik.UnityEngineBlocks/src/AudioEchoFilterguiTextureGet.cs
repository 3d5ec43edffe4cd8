/*
 * Reads the guiTexture property of the AudioEchoFilter in AudioEchoFilterIn into guitextureOut,
 * then calls ActivateTrigger with no name. If the input is null, not an AudioEchoFilter, or
 * destroyed, errorMessage receives a fixed message and Error fires instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute ("guiTexture", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Get")]
	[VisualLogicBlockDescriptionAttribute ("Return guiTexture (GUITexture) property of AudioEchoFilter")]
	[System.ObsoleteAttribute]
	public class AudioEchoFilterguiTextureGet : LogicBlock
	{
		public Variable AudioEchoFilterIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.GUITexture),Name="guiTexture")] public Variable guitextureOut;
		[Parameter(VariableType.Output, typeof(string),Name="Error Message")] public Variable errorMessage;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			// A value of any type other than AudioEchoFilter becomes null here and goes to the
			// Error branch.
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
				guitextureOut.Value = audioEchoFilter.guiTexture;
				ActivateTrigger();
			}

		}
		
	}
}
