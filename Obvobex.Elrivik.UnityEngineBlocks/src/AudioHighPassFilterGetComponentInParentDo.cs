/*
 * Calls Unity's GetComponentInParent(Type) on a filter read from a graph input. The search starts
 * at the filter's own GameObject and walks up its ancestors, leaving null in result when no match
 * exists. The Error branch sets errorMessage and returns before any other output is written, so
 * result and tOut keep their earlier values on that path.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlock("GetComponentInParent", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Do")]
    [VisualLogicBlockDescription(@"AudioHighPassFilter.GetComponentInParent()

Input parameters:
 - AudioHighPassFilter Instance (AudioHighPassFilter)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
    public class AudioHighPassFilterGetComponentInParentDo : LogicBlock
    {
        public Variable AudioHighPassFilterIn;
        [Parameter(VariableType.Out, typeof(string), Name = @"Error Message")] public Variable errorMessage;

        [Parameter(VariableType.In, typeof(global::System.Type), Name = @"t")] 
        public Variable tIn;
        [Parameter(VariableType.Out, typeof(global::System.Type), Name = @"t")]
        public Variable tOut;
        [Parameter(VariableType.Out, typeof(global::UnityEngine.Component), Name = @"result")] public Variable result;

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
            // The cast only converts the stored object: null stays null and is handed to Unity,
            // while a non-Type value throws InvalidCastException before any output changes.
            result.Value = _audioHighPassFilter.GetComponentInParent((global::System.Type)tIn.Value);
            tOut.Value = tIn.Value;
            ActivateTrigger();
        }

    }
}
