/*
 * Copies the rigidbody property of the AudioEchoFilter given in AudioEchoFilterIn to rigidbodyOut,
 * then calls ActivateTrigger with no name. A null, wrongly typed or destroyed input instead leaves
 * rigidbodyOut untouched, sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute ("rigidbody", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Get")]
	[VisualLogicBlockDescriptionAttribute ("Return rigidbody (Rigidbody) property of AudioEchoFilter")]
	[System.ObsoleteAttribute]
	public class AudioEchoFilterrigidbodyGet : LogicBlock
	{
		public Variable AudioEchoFilterIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Rigidbody),Name="rigidbody")] public Variable rigidbodyOut;
		[Parameter(VariableType.Output, typeof(string),Name="Error Message")] public Variable errorMessage;
		public override void OnInitializeDefaultData ()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}

		[EntryTrigger]
		public void In ()
		{
			// The as cast gives null for a value of any other type, which sends it down the same
			// Error path as a missing input.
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
				rigidbodyOut.Value = audioEchoFilter.rigidbody;
				ActivateTrigger();
			}

		}
		
	}
}
