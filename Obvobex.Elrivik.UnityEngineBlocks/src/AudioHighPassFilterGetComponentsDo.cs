/*
 * Exposes Unity's GetComponents(Type) to the graph. For a valid filter it returns an array of
 * every component of that type on the filter's GameObject, or an empty array when there are none.
 * The block registers Exit and Error, and Error carries a message in errorMessage. On success,
 * result and typeOut are written before the success trigger fires, so linked blocks read fresh
 * values.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [Obsolete]
    [VisualLogicBlockDescription(@"AudioHighPassFilter.GetComponents()

Input parameters:
 - AudioHighPassFilter Instance (AudioHighPassFilter)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
    [VisualLogicBlock("GetComponents", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Do")]
    public class AudioHighPassFilterGetComponentsDo : LogicBlock
    {
        public Variable AudioHighPassFilterIn;
        [Parameter(VariableType.Out, typeof(string), Name = @"Error Message")] public Variable errorMessage;

        [Parameter(VariableType.In, typeof(global::System.Type), Name = @"type")] 
        public Variable typeIn;
        [Parameter(VariableType.Out, typeof(global::System.Type), Name = @"type")]
        public Variable typeOut;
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
            // Only the filter's own GameObject is searched, not its children or parents, and the
            // array includes components of subclasses of the requested type.
            result.Value = _audioHighPassFilter.GetComponents((global::System.Type)typeIn.Value);
            typeOut.Value = typeIn.Value;
            ActivateTrigger();
        }

    }
}
