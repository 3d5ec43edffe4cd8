/*
 * Reads the rigidbody2D property of the AudioEchoFilter in AudioEchoFilterIn, writes it to
 * rigidbody2dOut and calls ActivateTrigger with no name. If no live AudioEchoFilter is supplied,
 * it writes a fixed text to errorMessage and fires Error instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute ("rigidbody2D", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Get")]
	[VisualLogicBlockDescriptionAttribute ("Return rigidbody2D (Rigidbody2D) property of AudioEchoFilter")]
	public class AudioEchoFilterrigidbody2DGet : LogicBlock
	{
		public Variable AudioEchoFilterIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Rigidbody2D),Name="rigidbody2D")] public Variable rigidbody2dOut;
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
				// The property value is passed on unchecked, so a null rigidbody2D is still output
				// normally.
				rigidbody2dOut.Value = audioEchoFilter.rigidbody2D;
				ActivateTrigger();
			}

		}
		
	}
}
