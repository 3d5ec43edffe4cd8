/*
 * Sets the room value of the AudioReverbFilter in AudioReverbFilterIn from roomIn, then passes the
 * filter on through AudioReverbFilterOut and fires the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Sets room (Single) property of AudioReverbFilter")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("room", "UnityEngine/AudioReverbFilter", ParentName="AudioReverbFilter Set")]
    public class AudioReverbFilterroomSet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable AudioReverbFilterIn;

        public Obvobex.Elrivik.Runtime.Variable roomIn;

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
		// Null, non-filter and destroyed inputs fail here, through as and Unity's overloaded !=,
		// and take the Error path: errorMessage is set, Error fires and room is not changed.
		UnityEngine.AudioReverbFilter filter = AudioReverbFilterIn.Value as UnityEngine.AudioReverbFilter;
		bool hasFilter = (filter != null);
		if (hasFilter)
		{
				// This throws on a value that cannot be cast to Single, before anything is output.
				filter.room = (System.Single)roomIn.Value;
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
