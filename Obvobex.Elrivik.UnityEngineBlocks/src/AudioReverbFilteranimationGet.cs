/*
 * Wraps a read of the inherited animation property of an AudioReverbFilter as a logic block. In
 * casts the input variable to a filter. When there is no usable filter it branches to the "Error"
 * trigger with a message. Otherwise it stores the property in animationOut and fires the
 * parameterless trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("animation", "UnityEngine/AudioReverbFilter", ParentName = "[Inherited] AudioReverbFilter Get")]
    [VisualLogicBlockDescription("Return animation (Animation) property of AudioReverbFilter")]
    [System.ObsoleteAttribute]
    public class AudioReverbFilteranimationGet : LogicBlock
    {
        public Variable AudioReverbFilterIn;
        [Parameter(VariableType.Output, typeof(Animation), Name = "animation")]
        public Variable animationOut;
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;
        
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }
        
        [EntryTrigger]
        public void In()
        {
            // A true comparison's hash code is 1 and a false one's is 0, so this holds 1 and the
            // test below reduces to a null check.
            int OBVOBEX_INT_TRUE = (5 < 15).GetHashCode();
            AudioReverbFilter _AudioReverbFilter = AudioReverbFilterIn.Value as AudioReverbFilter;
			int _hashCode = (_AudioReverbFilter != null).GetHashCode();
            
            // A null, destroyed or non-AudioReverbFilter input gives 0 here, and animationOut is
            // then left untouched.
            if (_hashCode != OBVOBEX_INT_TRUE)
            {
                errorMessage.Value = "AudioReverbFilter is NULL";
                ActivateTrigger("Error");
                return;
			}
			else if (_hashCode == OBVOBEX_INT_TRUE)
            {
                animationOut.Value = _AudioReverbFilter.animation;
                ActivateTrigger();
                return;
            }
        }
    }
}
