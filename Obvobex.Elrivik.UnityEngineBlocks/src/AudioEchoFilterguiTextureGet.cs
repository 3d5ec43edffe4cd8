using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	/// <summary>
	/// Outputs the GUITexture on the filter's object; when there is none, null goes out and Exit
	/// fires.
	/// </summary>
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
			UnityEngine.AudioEchoFilter tw0 = AudioEchoFilterIn.Value as UnityEngine.AudioEchoFilter;
			bool ifVar1 = tw0 != null;
			if(!ifVar1)
			{
				{
					// Only a missing filter triggers Error; guitextureOut keeps its earlier value
					// on this path.
					errorMessage.Value = "AudioEchoFilter is NULL";
					ActivateTrigger("Error");
					return;
				}
			}

			if (ifVar1) 
			{
				guitextureOut.Value = tw0.guiTexture;
				ActivateTrigger();
			}

		}
		
	}
}
