/*
 * Reads whether the AudioChorusFilter in AudioChorusFilterIn is enabled and writes the bool to
 * enabledOut, or reports a missing filter through errorMessage and Error.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("enabled", "UnityEngine/AudioChorusFilter", ParentName="[Inherited] AudioChorusFilter Get")]
	[VisualLogicBlockDescription("Return enabled (Boolean) property of AudioChorusFilter")]
	[System.Obsolete]
	public class AudioChorusFilterenabledGet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Variable AudioChorusFilterIn;
		/// <summary>
		/// Declares the output to the graph as a bool named enabled.
		/// </summary>
		[Parameter(VariableType.Out, typeof(bool), Name="enabled")]
		public Variable enabledOut;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;

		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger("Exit");
			RegisterOutputTrigger("Error");
		}

		[EntryTrigger]
		public void In()
		{
			var varAudioChorusFilter = AudioChorusFilterIn.Value as UnityEngine.AudioChorusFilter;

			// Exactly one of the two branches runs.
			if(varAudioChorusFilter!=null)
			{
				enabledOut.Value = varAudioChorusFilter.enabled;
			    ActivateTrigger();
			    return;
			}

			if(!(varAudioChorusFilter!=null))
			{
				errorMessage.Value = "AudioChorusFilter is NULL";
				ActivateTrigger("Error");
			    return;
			}
		}
	}
}
