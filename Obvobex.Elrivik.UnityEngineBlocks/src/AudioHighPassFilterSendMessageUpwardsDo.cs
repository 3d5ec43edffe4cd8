/*
 * Forwards a SendMessageUpwards call from the graph to Unity: the named method is invoked on every
 * MonoBehaviour of the filter's GameObject and then of each ancestor, with value as its argument.
 * options holds the SendMessageOptions value: with RequireReceiver Unity reports an error when no
 * receiver has the method, and with DontRequireReceiver it does not. In checks the instance, makes
 * the call, echoes methodName, value and options to their outputs, stores the filter in result and
 * fires the success trigger.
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
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    [Obsolete]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioHighPassFilter", ParentName = "[Inherited] AudioHighPassFilter Do")]
    public class AudioHighPassFilterSendMessageUpwardsDo : LogicBlock
    {
        public Variable AudioHighPassFilterIn;
        [Parameter(VariableType.Out, typeof(string), Name = @"Error Message")] public Variable errorMessage;

        [Parameter(VariableType.In, typeof(global::System.String), Name = @"methodName")] 
        public Variable methodNameIn;
        [Parameter(VariableType.Out, typeof(global::System.String), Name = @"methodName")]
        public Variable methodNameOut;
        [Parameter(VariableType.In, typeof(global::System.Object), Name = @"value")] 
        public Variable valueIn;
        [Parameter(VariableType.Out, typeof(global::System.Object), Name = @"value")]
        public Variable valueOut;
        /// <summary>
        /// optionsIn must hold a boxed SendMessageOptions. In unboxes it directly, so a null value
        /// throws NullReferenceException instead of falling back to a default.
        /// </summary>
        [Parameter(VariableType.In, typeof(global::UnityEngine.SendMessageOptions), Name = @"options")] 
        public Variable optionsIn;
        [Parameter(VariableType.Out, typeof(global::UnityEngine.SendMessageOptions), Name = @"options")]
        public Variable optionsOut;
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
            // Receivers run inside this call, before the outputs below are written and before the
            // trigger fires.
            _audioHighPassFilter.SendMessageUpwards((global::System.String)methodNameIn.Value, valueIn.Value, (global::UnityEngine.SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = _audioHighPassFilter;
            ActivateTrigger();
        }

    }
}
