/*
 * Wraps Component.GetComponents(Type) as a logic block. In rejects a missing filter by writing
 * errorMessage and firing "Error". Otherwise it collects every component of the requested type on
 * the filter's GameObject into result, copies the type to typeOut and fires the parameterless
 * trigger. OnInitializeDefaultData registers the two trigger names that In uses.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlock("GetComponents", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Do")]
    [VisualLogicBlockDescription("AudioLowPassFilter.GetComponents()\r\n\r\nInput parameters:\r\n - AudioLowPassFilter Instance (AudioLowPassFilter)\r\n - type (Type)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - result (Component[])\r\n")]
    public class AudioLowPassFilterGetComponentsDo : LogicBlock
    {
        public Variable AudioLowPassFilterIn;

        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Out, typeof(Type), Name = "type")]
        public Variable typeOut;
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
            // A wrong-typed value, a null value or a destroyed filter all compare equal to null
            // here and go to Error.
            AudioLowPassFilter component = AudioLowPassFilterIn.Value as AudioLowPassFilter;
            if (component == null)
            {
                errorMessage.Value = "AudioLowPassFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Unity returns a new array that covers only the filter's own GameObject, not its
            // parents or children. When nothing matches, the array is empty rather than null.
            result.Value = component.GetComponents((Type) typeIn.Value);
            typeOut.Value = typeIn.Value;

            ActivateTrigger();
        }
    }
}
