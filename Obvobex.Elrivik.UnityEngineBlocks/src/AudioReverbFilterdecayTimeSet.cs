/*
 * Assigns decayTimeIn to the decayTime of the AudioReverbFilter in AudioReverbFilterIn, then puts
 * that filter in AudioReverbFilterOut and fires the parameterless trigger. When the filter is
 * null, destroyed or not an AudioReverbFilter, nothing is assigned, errorMessage is set and Error
 * fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("decayTime", "UnityEngine/AudioReverbFilter", ParentName="AudioReverbFilter Set")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets decayTime (Single) property of AudioReverbFilter")]
    public class AudioReverbFilterdecayTimeSet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable AudioReverbFilterIn;

        public Obvobex.Elrivik.Runtime.Variable decayTimeIn;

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
				// The property is set before the output is filled, so the outgoing filter already
				// carries the new decayTime. A value that fails the Single cast throws here and no
				// trigger fires.
				filter.decayTime = (System.Single)decayTimeIn.Value;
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
