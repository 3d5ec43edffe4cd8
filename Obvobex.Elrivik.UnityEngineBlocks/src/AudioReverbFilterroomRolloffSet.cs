/*
 * Writes roomRolloffIn into the roomRolloff of the AudioReverbFilter in AudioReverbFilterIn,
 * forwards the filter through AudioReverbFilterOut and fires the parameterless trigger. A missing,
 * destroyed or wrongly typed filter sets errorMessage and fires Error with nothing written.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("roomRolloff", "UnityEngine/AudioReverbFilter", ParentName="AudioReverbFilter Set")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets roomRolloff (Single) property of AudioReverbFilter")]
    public class AudioReverbFilterroomRolloffSet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable AudioReverbFilterIn;

        public Obvobex.Elrivik.Runtime.Variable roomRolloffIn;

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
				// A value that fails the Single cast throws out of In, so neither the output is
				// set nor any trigger fired.
				filter.roomRolloff = (System.Single)roomRolloffIn.Value;
// The same reference goes out, so the change is visible through it.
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
