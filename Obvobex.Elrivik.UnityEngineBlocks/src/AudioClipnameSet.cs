/*
 * Renames an AudioClip and hands the same clip on through AudioClipOut. A null, wrongly typed or
 * destroyed input reports a message on errorMessage and fires Error. Otherwise the name is
 * assigned and the plain trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("Sets name (String) property of AudioClip"), VisualLogicBlock( "name", "UnityEngine/AudioClip", ParentName = "[Inherited] AudioClip Set" ), System.Obsolete]
	public class AudioClipnameSet : LogicBlock
	{
		public Variable AudioClipIn;

		[Parameter(VariableType.Input, typeof(string), Name = "name")]
		public Variable nameIn;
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
				// The string cast accepts a null input without throwing, while a non-string value
				// throws InvalidCastException after the clip check has passed.
				audioClip.name = (System.String)nameIn.Value;
				// This is the same object that was renamed, so all references to it see the new
				// name.
				AudioClipOut.Value = audioClip;
				ActivateTrigger();
				return;
			}
		}
	}
}
