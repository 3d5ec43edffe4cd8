/*
 * Sets enabled on the AudioChorusFilter from AudioChorusFilterIn to enabledIn, then hands that
 * filter on through AudioChorusFilterOut; without a filter, errorMessage is set and Error fires.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("enabled", "UnityEngine/AudioChorusFilter", ParentName="[Inherited] AudioChorusFilter Set")]
	[VisualLogicBlockDescription("Sets enabled (Boolean) property of AudioChorusFilter")]
	[System.Obsolete]
	public class AudioChorusFilterenabledSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Variable AudioChorusFilterIn;
		/// <summary>
		/// Typed as bool, matching the unboxing cast in In.
		/// </summary>
		[Parameter(VariableType.In, typeof(bool), Name="enabled")]
		public Variable enabledIn;
		public Variable AudioChorusFilterOut;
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

			if(varAudioChorusFilter!=null)
			{
				// The cast needs a boxed bool; null or any other type throws here, before the
				// output or a trigger is set.
				varAudioChorusFilter.enabled =  (bool)this.enabledIn.Value;
				AudioChorusFilterOut.Value = varAudioChorusFilter;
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
