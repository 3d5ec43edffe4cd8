/*
 * Writes the collider property of the AudioEchoFilter taken from AudioEchoFilterIn to colliderOut
 * and calls ActivateTrigger with no name. A missing or unusable filter instead leaves colliderOut
 * unchanged, sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute ("collider", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Get")]
	[VisualLogicBlockDescriptionAttribute ("Return collider (Collider) property of AudioEchoFilter")]
	[System.ObsoleteAttribute]
	public class AudioEchoFiltercolliderGet : LogicBlock
	{
		public Variable AudioEchoFilterIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Collider),Name="collider")] public Variable colliderOut;
		[Parameter(VariableType.Output, typeof(string),Name="Error Message")] public Variable errorMessage;
		/// <summary>
		/// Both output triggers are registered here. In fires Error by name and otherwise calls
		/// ActivateTrigger without a name.
		/// </summary>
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
				colliderOut.Value = audioEchoFilter.collider;
				ActivateTrigger();
			}

		}
		
	}
}
