/*
 * Applies roomHFIn to the roomHF of the AudioReverbFilter in AudioReverbFilterIn, forwards that
 * same filter in AudioReverbFilterOut and fires the parameterless trigger. Otherwise errorMessage
 * is set and Error fires.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets roomHF (Single) property of AudioReverbFilter")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("roomHF", "UnityEngine/AudioReverbFilter", ParentName="AudioReverbFilter Set")]
    public class AudioReverbFilterroomHFSet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable AudioReverbFilterIn;

        public Obvobex.Elrivik.Runtime.Variable roomHFIn;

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
				// The Single cast throws for an input that cannot be cast to float, which aborts
				// In with no output set and no trigger fired.
				filter.roomHF = (System.Single)roomHFIn.Value;
// Forwarding the reference lets a later block keep working on this same filter.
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
