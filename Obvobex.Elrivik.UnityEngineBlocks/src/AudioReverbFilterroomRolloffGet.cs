/*
 * Returns the roomRolloff of the AudioReverbFilter in AudioReverbFilterIn through roomrolloffOut
 * and fires the parameterless trigger. When no usable filter arrives it sets errorMessage and
 * fires Error.
 */
using System;
using Obvobex.Elrivik.Runtime;
namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obvobex.Elrivik.Runtime.VisualLogicBlock("roomRolloff", "UnityEngine/AudioReverbFilter", ParentName="AudioReverbFilter Get")]
    [Obvobex.Elrivik.Runtime.VisualLogicBlockDescription("Return roomRolloff (Single) property of AudioReverbFilter")]
    public class AudioReverbFilterroomRolloffGet : Obvobex.Elrivik.Runtime.LogicBlock
    {
        public Obvobex.Elrivik.Runtime.Variable AudioReverbFilterIn;
        public Obvobex.Elrivik.Runtime.Variable roomrolloffOut;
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
		// A null input, one of another type (as yields null) and a destroyed component (Unity's
		// overloaded != reports null) all take the Error branch.
		UnityEngine.AudioReverbFilter filter = AudioReverbFilterIn.Value as UnityEngine.AudioReverbFilter;
		bool hasFilter = (filter != null);
		if (hasFilter)
		{
				// The output is set before the trigger fires.
				roomrolloffOut.Value = filter.roomRolloff;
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
