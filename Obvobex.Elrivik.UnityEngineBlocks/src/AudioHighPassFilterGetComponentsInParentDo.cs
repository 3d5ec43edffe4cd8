/*
 * Wraps Unity's GetComponentsInParent(Type). For a valid filter, result holds an array of matching
 * components from the filter's GameObject and its ancestors, and this overload leaves out inactive
 * objects. Outputs are written before the success trigger fires, while the Error branch sets only
 * errorMessage.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlockDescription(@"AudioHighPassFilter.GetComponentsInParent()

Input parameters:
 - AudioHighPassFilter Instance (AudioHighPassFilter)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
    [VisualLogicBlock("GetComponentsInParent", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Do")]
    public class AudioHighPassFilterGetComponentsInParentDo : LogicBlock
    {
        public Variable AudioHighPassFilterIn;
        [Parameter(VariableType.Out, typeof(string), Name = @"Error Message")] public Variable errorMessage;

        [Parameter(VariableType.In, typeof(global::System.Type), Name = @"t")] 
        public Variable tIn;
        [Parameter(VariableType.Out, typeof(global::System.Type), Name = @"t")]
        public Variable tOut;
        [Parameter(VariableType.Out, typeof(global::UnityEngine.Component[]), Name = @"result")] public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // as turns a missing, destroyed or wrongly typed instance into null, which is routed
            // to Error instead of reaching Unity.
            var _audioHighPassFilter = (AudioHighPassFilterIn.Value as AudioHighPassFilter);
            if (_audioHighPassFilter == null)
            {
                errorMessage.Value = "AudioHighPassFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            result.Value = _audioHighPassFilter.GetComponentsInParent((global::System.Type)tIn.Value);
            // tOut echoes the requested type so a chained block can read it from this block's
            // output.
            tOut.Value = tIn.Value;
            ActivateTrigger();
        }

    }
}
