/*
 * Runs Unity's CompareTag for a visual logic graph. In reads the filter instance and the tag from
 * input variables, stores the comparison in result and copies the tag to tagOut. It then branches
 * on result, so both outputs are set before any connected trigger runs.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlock("CompareTag", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Do")]
    [Obsolete]
    [VisualLogicBlockDescription(@"AudioHighPassFilter.CompareTag()

Input parameters:
 - AudioHighPassFilter Instance (AudioHighPassFilter)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
    public class AudioHighPassFilterCompareTagDo : LogicBlock
    {
        public Variable AudioHighPassFilterIn;
        [Parameter(VariableType.Out, typeof(string), Name = @"Error Message")] public Variable errorMessage;

        [Parameter(VariableType.In, typeof(global::System.String), Name = @"tag")] 
        public Variable tagIn;
        [Parameter(VariableType.Out, typeof(global::System.String), Name = @"tag")]
        public Variable tagOut;
        [Parameter(VariableType.Out, typeof(global::System.Boolean), Name = @"result")] public Variable result;

        public override void OnInitializeDefaultData()
        {
            // TRUE and FALSE are the outputs this block registers. In fires FALSE by name on a
            // mismatch and calls the argument-less ActivateTrigger on a match.
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            var _this = (global::UnityEngine.AudioHighPassFilter)AudioHighPassFilterIn.Value;
            result.Value = _this.CompareTag((global::System.String)tagIn.Value);
            tagOut.Value = tagIn.Value;
            // result is read back after it is assigned, so the branch follows the same value that
            // downstream blocks will read.
            if ((bool)result.Value)
                ActivateTrigger();
            else
                ActivateTrigger("FALSE");
        }

    }
}
