/*
 * Uses the list-filling overload of Unity's GetComponents. Instead of returning an array, the call
 * writes the matching components of the filter's GameObject into the caller's List<Component>
 * taken from resultsIn. That same list object is then passed on through resultsOut, and the type
 * through typeOut, so later blocks see the filled list. The result variable, which carries no
 * Parameter attribute, receives the filter instance itself.
 */
using Obvobex.Elrivik.Runtime;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlockDescription(@"AudioHighPassFilter.GetComponents()

Input parameters:
 - AudioHighPassFilter Instance (AudioHighPassFilter)
 - type (Type)
 - results (List`1)

Output parameters:
 - type (Type)
 - results (List<Component>)
")]
    [VisualLogicBlock("GetComponents", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Do")]
    public class AudioHighPassFilterGetComponentsDo1 : LogicBlock
    {
        public Variable AudioHighPassFilterIn;
        [Parameter(VariableType.Out, typeof(string), Name = @"Error Message")] public Variable errorMessage;

        [Parameter(VariableType.In, typeof(global::System.Type), Name = @"type")] 
        public Variable typeIn;
        [Parameter(VariableType.Out, typeof(global::System.Type), Name = @"type")]
        public Variable typeOut;
        /// <summary>
        /// The list must come from an upstream block, because this block creates none, so resultsIn
        /// and resultsOut refer to one shared list object.
        /// </summary>
        [Parameter(VariableType.In, typeof(global::System.Collections.Generic.List<global::UnityEngine.Component>), Name = @"results")] 
        public Variable resultsIn;
        [Parameter(VariableType.Out, typeof(global::System.Collections.Generic.List<global::UnityEngine.Component>), Name = @"results")]
        public Variable resultsOut;
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            var _audioHighPassFilter = (AudioHighPassFilterIn.Value as AudioHighPassFilter);
            if (_audioHighPassFilter == null)
            {
                errorMessage.Value = "AudioHighPassFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // This overload returns void, so the matches exist only in the list object that was
            // passed in.
            _audioHighPassFilter.GetComponents((global::System.Type)typeIn.Value, (global::System.Collections.Generic.List<global::UnityEngine.Component>)resultsIn.Value);
            typeOut.Value = typeIn.Value;
            resultsOut.Value = resultsIn.Value;
            result.Value = _audioHighPassFilter;
            ActivateTrigger();
        }

    }
}
