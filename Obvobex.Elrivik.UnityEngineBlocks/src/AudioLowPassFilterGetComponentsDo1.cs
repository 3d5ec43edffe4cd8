/*
 * Wraps the GetComponents overload that fills a caller-supplied List<Component> instead of
 * returning an array. In rejects a missing filter through errorMessage and the "Error" trigger.
 * Otherwise it lets Unity fill the list from resultsIn, passes that same list object on through
 * resultsOut, copies the type to typeOut and fires the parameterless trigger. The list therefore
 * has to exist before In runs.
 */
using System;
using System.Collections.Generic;
using Obvobex.Elrivik.Runtime;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlock("GetComponents", "UnityEngine/AudioLowPassFilter", ParentName = "[Inherited] AudioLowPassFilter Do")]
    [VisualLogicBlockDescription("AudioLowPassFilter.GetComponents()\r\n\r\nInput parameters:\r\n - AudioLowPassFilter Instance (AudioLowPassFilter)\r\n - type (Type)\r\n - results (List`1)\r\n\r\nOutput parameters:\r\n - type (Type)\r\n - results (List<Component>)\r\n")]
    public class AudioLowPassFilterGetComponentsDo1 : LogicBlock
    {
        public Variable AudioLowPassFilterIn;

        [Parameter(VariableType.Out, typeof(String), Name = "Error Message")]
        public Variable errorMessage;
        [Parameter(VariableType.In, typeof(Type), Name = "type")]
        public Variable typeIn;
        [Parameter(VariableType.Out, typeof(Type), Name = "type")]
        public Variable typeOut;
        [Parameter(VariableType.In, typeof(List<Component>), Name = "results")]
        public Variable resultsIn;
        [Parameter(VariableType.Out, typeof(List<Component>), Name = "results")]
        public Variable resultsOut;

        /// <summary>
        /// This field has no Parameter attribute. In stores the filter instance in it on success.
        /// </summary>
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // The as cast maps wrong types and destroyed filters to null, which sends them down
            // the Error path.
            AudioLowPassFilter component = AudioLowPassFilterIn.Value as AudioLowPassFilter;
            if (component == null)
            {
                errorMessage.Value = "AudioLowPassFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // Unity writes the matches into the supplied list and returns nothing, so the graph
            // sees the results only through that list object.
            component.GetComponents((Type) typeIn.Value, (List<Component>) resultsIn.Value);
            typeOut.Value = typeIn.Value;
            // This copies a reference, not the contents. resultsIn and resultsOut name one list,
            // and later edits through either port show in both.
            resultsOut.Value = resultsIn.Value;
            result.Value = component;

            ActivateTrigger();
        }
    }
}
