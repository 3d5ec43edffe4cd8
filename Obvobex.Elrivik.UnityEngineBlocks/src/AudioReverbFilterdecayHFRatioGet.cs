/*
 * Reads the decayHFRatio value of the AudioReverbFilter held in AudioReverbFilterIn and passes it
 * out through decayhfratioOut, then fires the parameterless trigger. Without a usable filter it
 * sets errorMessage and fires Error instead.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return decayHFRatio (Single) property of AudioReverbFilter")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("decayHFRatio", "UnityEngine/AudioReverbFilter", ParentName="AudioReverbFilter Get")]
    public class AudioReverbFilterdecayHFRatioGet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable AudioReverbFilterIn;
        public Obvobex.Elrivik.Runtime.Variable decayhfratioOut;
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
		// A value of another type becomes null through the as cast, and Unity's overloaded !=
		// counts a destroyed component as null, so both reach the Error branch.
		UnityEngine.AudioReverbFilter filter = AudioReverbFilterIn.Value as UnityEngine.AudioReverbFilter;
		bool hasFilter = (filter != null);
		if (hasFilter)
		{
				decayhfratioOut.Value = filter.decayHFRatio;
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
