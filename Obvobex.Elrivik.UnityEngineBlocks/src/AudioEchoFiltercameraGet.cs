/*
 * Reads the camera property of the AudioEchoFilter held in AudioEchoFilterIn into cameraOut and
 * calls ActivateTrigger with no name. A null, wrongly typed or destroyed input sets errorMessage
 * and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute ("camera", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Get")]
	[VisualLogicBlockDescriptionAttribute ("Return camera (Camera) property of AudioEchoFilter")]
	[System.ObsoleteAttribute]
	public class AudioEchoFiltercameraGet : LogicBlock
	{
		public Variable AudioEchoFilterIn;
		public Variable cameraOut;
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

			if (isNotNull) 
			{
				// The value read here is not checked, so a null camera still goes out through the
				// no-name trigger, not through Error.
				cameraOut.Value = audioEchoFilter.camera;
				ActivateTrigger();
			}

		}
		
	}
}
