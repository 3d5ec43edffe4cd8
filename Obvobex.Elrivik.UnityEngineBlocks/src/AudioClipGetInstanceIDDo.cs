/*
 * Returns Unity's integer instance ID for an AudioClip. If the input is null, not an AudioClip, or
 * a destroyed clip, a message goes to errorMessage and the Error trigger fires. Otherwise the ID
 * is written to result and the plain trigger fires.
 */
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription("AudioClip.GetInstanceID()\r\n\r\nInput parameters:\r\n - AudioClip Instance (AudioClip)\r\n\r\nOutput parameters:\r\n - result (Int32)\r\n"), VisualLogicBlock( "GetInstanceID", "UnityEngine/AudioClip", ParentName = "[Inherited] AudioClip Do" ), System.Obsolete]
	public class AudioClipGetInstanceIDDo : LogicBlock
	{
		public Variable AudioClipIn;

		[Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		[Parameter(VariableType.Output, typeof(int), Name = "result")]
		public Variable result;

		public override void OnInitializeDefaultData() {
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var instance = AudioClipIn.Value as AudioClip;
			if ( instance == null) {
				errorMessage.Value = "AudioClip Instance is NULL" ;
				ActivateTrigger("Error");
				return;
			}
			// Two references to the same clip object yield the same ID, so result can be used to
			// compare clips.
			result.Value = instance.GetInstanceID();
			ActivateTrigger();
		}
	}
}
