/*
 * Calls Unity's GetComponentsInChildren(Type) on a filter from a graph input and stores the array
 * in result. Unity searches the filter's GameObject and its children, and this overload skips
 * inactive children. After the null check the order is: call Unity, pass tIn through to tOut, then
 * fire the success trigger, so every output is set before linked blocks run.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlockDescription(@"AudioHighPassFilter.GetComponentsInChildren()

Input parameters:
 - AudioHighPassFilter Instance (AudioHighPassFilter)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Do")]
    public class AudioHighPassFilterGetComponentsInChildrenDo : LogicBlock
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
            // A missing, destroyed or wrongly typed instance fails this as-cast check and goes to
            // Error with a fixed message.
            var _audioHighPassFilter = (AudioHighPassFilterIn.Value as AudioHighPassFilter);
            if (_audioHighPassFilter == null)
            {
                errorMessage.Value = "AudioHighPassFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            result.Value = _audioHighPassFilter.GetComponentsInChildren((global::System.Type)tIn.Value);
            tOut.Value = tIn.Value;
            ActivateTrigger();
        }

    }
}
