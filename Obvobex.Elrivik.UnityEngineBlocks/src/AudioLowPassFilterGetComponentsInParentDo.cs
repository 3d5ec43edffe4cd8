/*
 * Wraps Component.GetComponentsInParent(Type) as a logic block. In rejects a missing filter by
 * setting errorMessage and firing "Error". Otherwise it gathers matching components from the
 * filter's GameObject and its ancestors into result, copies the type to tOut and fires the
 * parameterless trigger. OnInitializeDefaultData registers the two trigger names.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlock("GetComponentsInParent", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Do")]
    [VisualLogicBlockDescription("AudioLowPassFilter.GetComponentsInParent()\r\n\r\nInput parameters:\r\n - AudioLowPassFilter Instance (AudioLowPassFilter)\r\n - t (Type)\r\n\r\nOutput parameters:\r\n - t (Type)\r\n - result (Component[])\r\n")]
    public class AudioLowPassFilterGetComponentsInParentDo : LogicBlock
    {
        public Variable AudioLowPassFilterIn;

        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(Type), Name = "t")]
        public Variable tIn;
        [Parameter(VariableType.Out, typeof(Type), Name = "t")]
        public Variable tOut;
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
            // Wrong-typed, null or destroyed inputs all become null here and end at the Error
            // trigger.
            AudioLowPassFilter component = AudioLowPassFilterIn.Value as AudioLowPassFilter;
            if (component == null)
            {
                errorMessage.Value = "AudioLowPassFilter Instance is NULL";
                ActivateTrigger("Error");
                // On this path result keeps the array from any earlier run.
                return;
            }
            // This overload leaves out components on inactive GameObjects.
            // AudioLowPassFilterGetComponentsInParentDo1 exposes that choice as an input.
            result.Value = component.GetComponentsInParent((Type) tIn.Value);
            tOut.Value = tIn.Value;

            ActivateTrigger();
        }
    }
}
