/*
 * Reads the hideFlags inherited by an AudioClip into hideflagsOut. If the input is null, not an
 * AudioClip, or destroyed, the block reports a message on errorMessage and fires Error without
 * reading the property. Otherwise the flags are stored and the plain trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Return hideFlags (HideFlags) property of AudioClip"), VisualLogicBlock( "hideFlags", "UnityEngine/AudioClip", ParentName = "[Inherited] AudioClip Get"), System.Obsolete]
	public class AudioCliphideFlagsGet : LogicBlock
	{
		public Variable AudioClipIn;

		[Parameter(VariableType.Output, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideflagsOut;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var audioClip = AudioClipIn.Value as AudioClip;
			var isNotNull = audioClip != null;
			if ( !isNotNull ) {
				errorMessage.Value = "AudioClip is NULL" ;
				ActivateTrigger("Error");
				return;
			}
			if ( isNotNull ) {
				// The enum value is boxed into the variable as HideFlags, and combined flag bits
				// stay combined in one value.
				hideflagsOut.Value = audioClip.hideFlags;
				ActivateTrigger();
				return;
			}
		}
	}
}
