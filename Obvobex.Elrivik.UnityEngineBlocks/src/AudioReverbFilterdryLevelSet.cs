/*
 * Sets the dryLevel of the AudioReverbFilter in AudioReverbFilterIn from dryLevelIn, forwards that
 * filter through AudioReverbFilterOut and fires the parameterless trigger. With no usable filter
 * it sets errorMessage and fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets dryLevel (Single) property of AudioReverbFilter")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("dryLevel", "UnityEngine/AudioReverbFilter", ParentName="AudioReverbFilter Set")]
    public class AudioReverbFilterdryLevelSet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable AudioReverbFilterIn;

        public Obvobex.Elrivik.Runtime.Variable dryLevelIn;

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
		// A null value, a value of another type (as gives null) and a destroyed component (Unity's
		// != reports it equal to null) all take the Error branch.
		UnityEngine.AudioReverbFilter filter = AudioReverbFilterIn.Value as UnityEngine.AudioReverbFilter;
		bool hasFilter = (filter != null);
		if (hasFilter)
		{
				filter.dryLevel = (System.Single)dryLevelIn.Value;
// The output holds the same reference, not a copy.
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
