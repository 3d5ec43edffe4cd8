/*
 * Outputs the renderer property of the AudioEchoFilter from AudioEchoFilterIn through rendererOut,
 * then calls ActivateTrigger with no name. If the input is null, of another type or destroyed, the
 * block sets errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute ("renderer", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Get")]
	[VisualLogicBlockDescriptionAttribute ("Return renderer (Renderer) property of AudioEchoFilter")]
	[System.ObsoleteAttribute]
	public class AudioEchoFilterrendererGet : LogicBlock
	{
		public Variable AudioEchoFilterIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Renderer),Name="renderer")] public Variable rendererOut;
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
					errorMessage.Value = "AudioEchoFilter is NULL";
					ActivateTrigger("Error");
					return;
				}
			}

			// This branch is reached only with a non-null filter, because the null case has
			// already returned above.
			if (isNotNull) 
			{
				rendererOut.Value = audioEchoFilter.renderer;
				ActivateTrigger();
			}

		}
		
	}
}
