/*
 * Sends the same upward message as the block with options, but uses the two-argument
 * SendMessageUpwards overload, so Unity's default SendMessageOptions apply. The named method is
 * called synchronously on MonoBehaviours of the filter's GameObject and its ancestors, with value
 * as the argument. Only after that are methodName and value echoed to their outputs and the filter
 * instance stored in result. A null, destroyed or wrongly typed instance sets errorMessage and
 * fires Error without sending anything.
 */
using Obvobex.Elrivik.Runtime;
using System;
using UnityEngine;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    [VisualLogicBlockDescription(@"AudioHighPassFilter.SendMessageUpwards()

Input parameters:
 - AudioHighPassFilter Instance (AudioHighPassFilter)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [Obsolete]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Do")]
    public class AudioHighPassFilterSendMessageUpwardsDo1 : LogicBlock
    {
        public Variable AudioHighPassFilterIn;
        [Parameter(VariableType.Out, typeof(string), Name = @"Error Message")] public Variable errorMessage;

        [Parameter(VariableType.In, typeof(global::System.String), Name = @"methodName")] 
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(global::System.String), Name = @"methodName")]
        public Variable methodNameOut;
        /// <summary>
        /// value goes to Unity as an uncast object, so this block accepts any type, null included.
        /// </summary>
        [Parameter(VariableType.In, typeof(global::System.Object), Name = @"value")] 
        public Variable valueIn;
        [Parameter(VariableType.Out, typeof(global::System.Object), Name = @"value")]
        public Variable valueOut;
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
            _audioHighPassFilter.SendMessageUpwards((global::System.String)methodNameIn.Value, valueIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            // result is not a declared Parameter like the other outputs. It receives the filter
            // itself rather than a return value, because this overload returns void.
            result.Value = _audioHighPassFilter;
            ActivateTrigger();
        }

    }
}
