/*
 * Calls Unity's GetComponentInChildren(Type) on a filter taken from a graph input. The search
 * covers the filter's own GameObject and then its children, and yields null when nothing matches.
 * In first checks the instance, then writes result and passes the type through to tOut, and only
 * then fires the success trigger. A missing instance instead sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlock("GetComponentInChildren", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Do")]
    [VisualLogicBlockDescription(@"AudioHighPassFilter.GetComponentInChildren()

Input parameters:
 - AudioHighPassFilter Instance (AudioHighPassFilter)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
    public class AudioHighPassFilterGetComponentInChildrenDo : LogicBlock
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
            // as gives null for a value of another type, and Unity's == also treats a destroyed
            // filter as null, so all three cases take the Error path.
            var _audioHighPassFilter = (AudioHighPassFilterIn.Value as AudioHighPassFilter);
            if (_audioHighPassFilter == null)
            {
                errorMessage.Value = "AudioHighPassFilter Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            result.Value = _audioHighPassFilter.GetComponentInChildren((global::System.Type)tIn.Value);
            tOut.Value = tIn.Value;
            ActivateTrigger();
        }

    }
}
