/*
 * Performs the same Unity lookup as the one-argument GetComponentsInChildren block, but adds an
 * includeInactive flag: true also returns components on inactive children, false skips them. In
 * reads both inputs, calls Unity once, copies t and includeInactive unchanged to their output
 * variables and then fires the success trigger, so a later block can reuse the same arguments
 * without rewiring the inputs. A missing filter sets errorMessage, fires Error and leaves all
 * other outputs untouched.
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
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Do")]
    public class AudioHighPassFilterGetComponentsInChildrenDo1 : LogicBlock
    {
        public Variable AudioHighPassFilterIn;
        [Parameter(VariableType.Out, typeof(string), Name = @"Error Message")] public Variable errorMessage;

        [Parameter(VariableType.In, typeof(global::System.Type), Name = @"t")] 
        public Variable tIn;
        [Parameter(VariableType.Out, typeof(global::System.Type), Name = @"t")]
        public Variable tOut;
        [Parameter(VariableType.In, typeof(global::System.Boolean), Name = @"includeInactive")] 
        public Variable includeInactiveIn;
        [Parameter(VariableType.Out, typeof(global::System.Boolean), Name = @"includeInactive")]
        public Variable includeInactiveOut;
        [Parameter(VariableType.Out, typeof(global::UnityEngine.Component[]), Name = @"result")] public Variable result;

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
            // includeInactiveIn is unboxed to bool, so a null value throws NullReferenceException
            // rather than defaulting to false. For example, a true input also returns matches
            // under disabled child objects.
            result.Value = _audioHighPassFilter.GetComponentsInChildren((global::System.Type)tIn.Value, (global::System.Boolean)includeInactiveIn.Value);
            tOut.Value = tIn.Value;
            includeInactiveOut.Value = includeInactiveIn.Value;
            ActivateTrigger();
        }

    }
}
