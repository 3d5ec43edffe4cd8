/*
 * Returns the decayTime of the AudioReverbFilter found in AudioReverbFilterIn through decaytimeOut
 * and fires the parameterless trigger. Inputs that are null, of another type or a destroyed
 * component fail the null check and go to Error with errorMessage set.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("decayTime", "UnityEngine/AudioReverbFilter", ParentName="AudioReverbFilter Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return decayTime (Single) property of AudioReverbFilter")]
    public class AudioReverbFilterdecayTimeGet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable AudioReverbFilterIn;
        public Obvobex.Elrivik.Runtime.Variable decaytimeOut;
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
				// decaytimeOut is written only on this branch, and the Error path leaves it as
				// this method found it.
				decaytimeOut.Value = filter.decayTime;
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
