/*
 * Reads the audio property from a NetworkView held in an input variable and publishes it on the
 * audio output. The graph calls In; a missing input instead sets an error message and fires Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	// Logic block NetworkView-Audio-Get
	[VisualLogicBlockDescription("Return audio (AudioSource) property of NetworkView")]
	[VisualLogicBlock("audio", "UnityEngine/NetworkView", ParentName = "[Inherited] NetworkView Get")]
	[System.Obsolete]
	public class NetworkViewaudioGet : LogicBlock
	{
		// Variable NetworkView In
		public Variable NetworkViewIn;
		// Output audio
		[ParameterAttribute(VariableType.Output, typeof(UnityEngine.AudioSource), Name = "audio")]
		public Variable audioOut;
		// Output Error Message
		[ParameterAttribute(VariableType.Output, typeof(string), Name = "Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		// Entry point "In"
		[EntryTrigger]
		public void In()
		{
			// The as cast yields null for an empty variable or a value of another type, so both
			// land in the error branch below.
			var NetworkView = NetworkViewIn.Value as UnityEngine.NetworkView;
			if (NetworkView == null)
			{
				errorMessage.Value = "NetworkView is NULL";
				ActivateTrigger("Error");
				return;
			}
			audioOut.Value = NetworkView.audio;
			ActivateTrigger();
		}
	}
}
