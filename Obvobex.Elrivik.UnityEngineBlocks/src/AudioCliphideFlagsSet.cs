/*
 * Sets the hideFlags inherited by an AudioClip and passes the same clip on through AudioClipOut. A
 * missing, wrongly typed or destroyed clip is reported through errorMessage and the Error trigger.
 * Otherwise the flags are assigned and the plain trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets hideFlags (HideFlags) property of AudioClip"), VisualLogicBlock( "hideFlags", "UnityEngine/AudioClip", ParentName = "[Inherited] AudioClip Set"), System.Obsolete]
	public class AudioCliphideFlagsSet : LogicBlock
	{
		public Variable AudioClipIn;

		[Parameter(VariableType.Input, typeof(HideFlags), Name = "hideFlags")]
		public Variable hideFlagsIn;
		public Variable AudioClipOut;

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
				// A null hideFlagsIn throws NullReferenceException on unboxing, after the clip
				// check has passed, so the exception leaves In before any trigger fires.
				audioClip.hideFlags = (HideFlags)hideFlagsIn.Value;
				// The clip is changed in place, so AudioClipOut and every other holder of the
				// reference see the new flags.
				AudioClipOut.Value = audioClip;
				ActivateTrigger();
				return;
			}
		}
	}
}
