/*
 * Passes the collider2D property of the AudioEchoFilter in AudioEchoFilterIn to collider2dOut,
 * then calls ActivateTrigger with no name. If the input is null, of another type or destroyed,
 * errorMessage gets a fixed message and the Error trigger fires instead.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockAttribute ("collider2D", "UnityEngine/AudioEchoFilter", ParentName = "[Inherited] AudioEchoFilter Get")]
	[VisualLogicBlockDescriptionAttribute ("Return collider2D (Collider2D) property of AudioEchoFilter")]
	public class AudioEchoFiltercollider2DGet : LogicBlock
	{
		public Variable AudioEchoFilterIn;
		[Parameter(VariableType.Output, typeof(UnityEngine.Collider2D),Name="collider2D")] public Variable collider2dOut;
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
			// The != here uses UnityEngine.Object's overloaded equality, so a destroyed component
			// also compares equal to null and is sent to Error.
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
				collider2dOut.Value = audioEchoFilter.collider2D;
				ActivateTrigger();
			}

		}
		
	}
}
