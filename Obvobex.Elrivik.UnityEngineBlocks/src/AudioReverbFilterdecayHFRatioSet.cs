/*
 * Writes the value from decayHFRatioIn onto the AudioReverbFilter in AudioReverbFilterIn and hands
 * the same filter on through AudioReverbFilterOut. Without a usable filter it sets errorMessage
 * and fires Error, leaving AudioReverbFilterOut untouched.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets decayHFRatio (Single) property of AudioReverbFilter")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("decayHFRatio", "UnityEngine/AudioReverbFilter", ParentName="AudioReverbFilter Set")]
    public class AudioReverbFilterdecayHFRatioSet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable AudioReverbFilterIn;

        public Obvobex.Elrivik.Runtime.Variable decayHFRatioIn;

        public Obvobex.Elrivik.Runtime.Variable AudioReverbFilterOut;
        [Obvobex.Elrivik.Runtime.Parameter(Obvobex.Elrivik.Runtime.VariableType.Out,typeof(string),Name="Error Message")]
        public Obvobex.Elrivik.Runtime.Variable errorMessage;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
		UnityEngine.AudioReverbFilter filter = AudioReverbFilterIn.Value as UnityEngine.AudioReverbFilter;
		bool hasFilter = (filter != null);
		if (hasFilter)
		{
				// The cast to Single throws if the input cannot be cast to float, and the
				// exception leaves In before either trigger fires.
				filter.decayHFRatio = (System.Single)decayHFRatioIn.Value;
// The same component reference goes out, so anything wired to AudioReverbFilterOut works on this
// filter, not a copy.
AudioReverbFilterOut.Value = filter;
				ActivateTrigger();
				return;
			}
			else if (!hasFilter)
				{
					errorMessage.Value = "AudioReverbFilter is NULL";
					ActivateTrigger("Error");
					return;
				}
        }
    }
}
