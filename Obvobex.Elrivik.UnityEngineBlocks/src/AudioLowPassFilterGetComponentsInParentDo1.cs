/*
 * Wraps Component.GetComponentsInParent(Type, bool) as a logic block. In rejects a missing filter
 * through errorMessage and "Error". Otherwise it searches the filter's GameObject and ancestors
 * for the requested type, honouring includeInactive, and stores the array in result. It copies
 * both inputs to their outputs and fires the parameterless trigger. OnInitializeDefaultData
 * registers the trigger names.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlock("GetComponentsInParent", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Do")]
    [VisualLogicBlockDescription("AudioLowPassFilter.GetComponentsInParent()\r\n\r\nInput parameters:\r\n - AudioLowPassFilter Instance (AudioLowPassFilter)\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - includeInactive (Boolean)\r\n - result (Component[])\r\n")]
    public class AudioLowPassFilterGetComponentsInParentDo1 : LogicBlock
    {
        public Variable AudioLowPassFilterIn;

        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Out, typeof(Type), Name = "t")]
        public Variable tOut;
        [Parameter(VariableType.In, typeof(Boolean), Name = "includeInactive")]
        public Variable includeInactiveIn;
        [Parameter(VariableType.Out, typeof(Boolean), Name = "includeInactive")]
        public Variable includeInactiveOut;
        [Parameter(VariableType.Out, typeof(Component[]), Name = "result")]

        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // Wrong types and destroyed filters become null here, so they go to Error before any
            // input is unboxed.
            AudioLowPassFilter component = AudioLowPassFilterIn.Value as AudioLowPassFilter;
            if (component == null)
            {
                errorMessage.Value = "AudioLowPassFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The (Boolean) cast unboxes, so a null includeInactive input throws
            // NullReferenceException here even after the instance check has passed. With true,
            // components on inactive GameObjects in the chain are included as well.
            result.Value = component.GetComponentsInParent((Type) tIn.Value, (Boolean) includeInactiveIn.Value);
            tOut.Value = tIn.Value;
            // This copy runs only after the search succeeds, so an exception above leaves both
            // outputs unchanged.
            includeInactiveOut.Value = includeInactiveIn.Value;

            ActivateTrigger();
        }
    }
}
