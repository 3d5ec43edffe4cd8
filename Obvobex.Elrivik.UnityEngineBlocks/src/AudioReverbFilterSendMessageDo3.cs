/*
 * Calls SendMessage with a method name and explicit SendMessageOptions on an AudioReverbFilter's
 * GameObject, then echoes both inputs and outputs the filter on result. In() checks the filter
 * first and takes the Error path with a message when it is missing or destroyed. Every output is
 * written after the call, so a failing cast leaves them all as they were.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>  
    /// AudioReverbFilterSendMessageDo3 block.
    /// <para>AudioReverbFilter.SendMessage()</para> <para>Input parameters:</para> <para> - AudioReverbFilter Instance (AudioReverbFilter)</para> <para> - methodName (String)</para> <para> - options (SendMessageOptions)</para> <para>Output parameters:</para> <para> - methodName (String)</para> <para> - options (SendMessageOptions)</para>
    /// </summary>
    [System.Obsolete()]
    [VisualLogicBlock("SendMessage", "UnityEngine/AudioReverbFilter", ParentName="[Inherited] AudioReverbFilter Do")]
    [VisualLogicBlockDescription(@"AudioReverbFilter.SendMessage()

Input parameters:
 - AudioReverbFilter Instance (AudioReverbFilter)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    public class AudioReverbFilterSendMessageDo3 : LogicBlock
    {
        /// <summary>
        /// Registers the two outgoing triggers.
        /// </summary>
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [ParameterAttribute(VariableType.Output, typeof(System.String), Name = @"Error Message")]
        public Variable errorMessage;

        /// <summary>
        /// AudioReverbFilter(UnityEngine.AudioReverbFilter)  [Instance]
        /// </summary>
        public Variable AudioReverbFilterIn; // AudioReverbFilter

        /// <summary>
        /// methodName(String) [Parameter]
        /// </summary>
        [ParameterAttribute(VariableType.Input, typeof(System.String), Name = @"methodName")]
        public Variable methodNameIn; // System.String

        /// <summary>
        /// Receives methodNameIn unchanged after the send.
        /// </summary>
        [ParameterAttribute(VariableType.Output, typeof(System.String), Name = @"methodName")]
        public Variable methodNameOut; // System.String

        /// <summary>
        /// options(SendMessageOptions) [Parameter]
        /// </summary>
        [ParameterAttribute(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = @"options")]
        public Variable optionsIn; // UnityEngine.SendMessageOptions

        /// <summary>
        /// Receives the same boxed options value that was passed in.
        /// </summary>
        [ParameterAttribute(VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = @"options")]
        public Variable optionsOut; // UnityEngine.SendMessageOptions
        /// <summary>
        /// Given the filter instance, since SendMessage has no return value.
        /// </summary>
        public Variable result; // void
        [EntryTrigger()]
        public void In()
        {
            // Null for an unset input or another type; the overloaded == also catches a destroyed
            // filter.
            UnityEngine.AudioReverbFilter audioReverbFilter = this.AudioReverbFilterIn.Value as UnityEngine.AudioReverbFilter;
            if (audioReverbFilter == null)
            {
                errorMessage.Value = ("AudioReverbFilter Instance is NULL");
                ActivateTrigger("Error");
                return;
            }
            // Only components on this GameObject are reached, not its children. Unboxing the
            // options throws NullReferenceException on null and InvalidCastException on a value of
            // another type. With DontRequireReceiver, a name no component implements passes
            // silently; with RequireReceiver, Unity reports it.
            audioReverbFilter.SendMessage((System.String)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            // Echoed only once the send has succeeded.
            optionsOut.Value = optionsIn.Value;
            result.Value = audioReverbFilter;
            ActivateTrigger();
        }
    }
}
