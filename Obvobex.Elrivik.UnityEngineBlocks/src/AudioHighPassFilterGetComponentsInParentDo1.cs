/*
 * Calls Unity's GetComponentsInParent(Type, bool) on a filter from a graph input, walking from the
 * filter's GameObject up through its ancestors. The includeInactive flag decides whether
 * components on inactive objects are included. After a successful call the array goes to result,
 * the type and flag are echoed to tOut and includeInactiveOut, and then the success trigger fires.
 * When the instance input is missing or not a filter, only errorMessage is written before Error
 * fires.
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
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
    [VisualLogicBlock("GetComponentsInParent", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Do")]
    public class AudioHighPassFilterGetComponentsInParentDo1 : LogicBlock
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
            // Both casts run before Unity is called. A null includeInactiveIn value cannot be
            // unboxed to bool and throws, and a non-Type t throws InvalidCastException, so the
            // outputs stay unchanged on either failure.
            result.Value = _audioHighPassFilter.GetComponentsInParent((global::System.Type)tIn.Value, (global::System.Boolean)includeInactiveIn.Value);
            tOut.Value = tIn.Value;
            includeInactiveOut.Value = includeInactiveIn.Value;
            ActivateTrigger();
        }

    }
}
