/*
 * Wraps Component.GetComponentInParent(Type) as a logic block. In checks the filter first: if it
 * is missing, In writes a message to errorMessage, fires "Error" and stops. Otherwise it searches
 * the filter's GameObject and then its ancestors for a component of the requested type, stores the
 * hit in result, copies the type to tOut and fires the parameterless trigger.
 * OnInitializeDefaultData registers the trigger names.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlock("GetComponentInParent", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Do")]
    [VisualLogicBlockDescription("AudioLowPassFilter.GetComponentInParent()\r\n\r\nInput parameters:\r\n - AudioLowPassFilter Instance (AudioLowPassFilter)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component)\r\n")]
    public class AudioLowPassFilterGetComponentInParentDo : LogicBlock
    {
        public Variable AudioLowPassFilterIn;

        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Out, typeof(Type), Name = "t")]
        public Variable tOut;
        [Parameter(VariableType.Out, typeof(Component), Name = "result")]

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast yields null for a value of another type. The == null test uses Unity's
            // overloaded equality, so a destroyed filter also takes the Error path.
            AudioLowPassFilter component = AudioLowPassFilterIn.Value as AudioLowPassFilter;
            if (component == null)
            {
                errorMessage.Value = "AudioLowPassFilter Instance is NULL";
                ActivateTrigger("Error");
                // Returning early leaves result and tOut holding whatever an earlier run wrote.
                return;
            }
            // Unity returns null when no GameObject in the chain has a matching component, so
            // result can be null even on the non-error path.
            result.Value = component.GetComponentInParent((Type) tIn.Value);
            tOut.Value = tIn.Value;

            ActivateTrigger();
        }
    }
}
