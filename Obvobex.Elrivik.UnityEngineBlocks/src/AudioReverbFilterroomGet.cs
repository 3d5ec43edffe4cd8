/*
 * Outputs the room value of the AudioReverbFilter in AudioReverbFilterIn through roomOut and fires
 * the parameterless trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("room", "UnityEngine/AudioReverbFilter", ParentName="AudioReverbFilter Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return room (Single) property of AudioReverbFilter")]
    public class AudioReverbFilterroomGet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable AudioReverbFilterIn;
        public Obvobex.Elrivik.Runtime.Variable roomOut;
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
		// Anything that is not a live AudioReverbFilter ends here as null: as handles other types
		// and Unity's overloaded != handles destroyed components. Those cases set errorMessage and
		// fire Error.
		UnityEngine.AudioReverbFilter filter = AudioReverbFilterIn.Value as UnityEngine.AudioReverbFilter;
		bool hasFilter = (filter != null);
		if (hasFilter)
		{
				// This method does not touch roomOut on the Error path.
				roomOut.Value = filter.room;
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
