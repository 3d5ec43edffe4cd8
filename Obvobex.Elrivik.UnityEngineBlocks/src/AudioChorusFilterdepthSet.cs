/*
 * Sets depth on the AudioChorusFilter from AudioChorusFilterIn to depthIn and hands the same
 * filter on through AudioChorusFilterOut; a missing filter leads to the Error trigger.
 */
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("depth", "UnityEngine/AudioChorusFilter", ParentName="AudioChorusFilter Set")]
	[VisualLogicBlockDescription("Sets depth (Single) property of AudioChorusFilter")]
	public class AudioChorusFilterdepthSet : Obvobex.Elrivik.Runtime.LogicBlock
	{
		public Variable AudioChorusFilterIn;
		public Variable depthIn;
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
				// The filter is changed before the output is set, so the chained instance already
				// carries the new depth.
				varAudioChorusFilter.depth =  (float)this.depthIn.Value;
				AudioChorusFilterOut.Value = varAudioChorusFilter;
			    ActivateTrigger();
			    return;
			}

			// Reached only when the input held no usable filter; depthIn is then never read.
			if(!(varAudioChorusFilter!=null))
			{
				errorMessage.Value = "AudioChorusFilter is NULL";
				ActivateTrigger("Error");
			    return;
			}
		}
	}
}
