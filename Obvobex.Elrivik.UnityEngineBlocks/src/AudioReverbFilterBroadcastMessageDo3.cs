/*
 * Calls BroadcastMessage with a method name and explicit SendMessageOptions on an
 * AudioReverbFilter's GameObject, then echoes the name and options and outputs the filter on
 * result. In() handles a missing filter first, through Error Message and the "Error" trigger. The
 * call comes before every output write, so a cast failure leaves all outputs unchanged.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>  
    /// AudioReverbFilterBroadcastMessageDo3 block.
    /// <para>AudioReverbFilter.BroadcastMessage()</para> <para>Input parameters:</para> <para> - AudioReverbFilter Instance (AudioReverbFilter)</para> <para> - methodName (String)</para> <para> - options (SendMessageOptions)</para> <para>Output parameters:</para> <para> - methodName (String)</para> <para> - options (SendMessageOptions)</para>
    /// </summary>
    [System.Obsolete()]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioReverbFilter", ParentName="[Inherited] AudioReverbFilter Do")]
    [VisualLogicBlockDescription(@"AudioReverbFilter.BroadcastMessage()

Input parameters:
 - AudioReverbFilter Instance (AudioReverbFilter)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    public class AudioReverbFilterBroadcastMessageDo3 : LogicBlock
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
        /// Receives methodNameIn unchanged once the broadcast has returned.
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
        /// Holds the filter instance, since the broadcast returns nothing.
        /// </summary>
        public Variable result; // void
        [EntryTrigger()]
        public void In()
        {
            // Null for an unset or wrong-typed input; Unity's == also treats a destroyed filter as
            // null.
            UnityEngine.AudioReverbFilter audioReverbFilter = this.AudioReverbFilterIn.Value as UnityEngine.AudioReverbFilter;
            if (audioReverbFilter == null)
            {
                errorMessage.Value = ("AudioReverbFilter Instance is NULL");
                ActivateTrigger("Error");
                return;
            }
            // The options cast is an unboxing, so a null input throws NullReferenceException and a
            // value of another type throws InvalidCastException. The broadcast reaches this
            // GameObject and its children. DontRequireReceiver suppresses Unity's error when no
            // component has the named method, and RequireReceiver reports it.
            audioReverbFilter.BroadcastMessage((System.String)methodNameIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            // Copied only after the call succeeded, so the output matches what was actually used.
            optionsOut.Value = optionsIn.Value;
            result.Value = audioReverbFilter;
            ActivateTrigger();
        }
    }
}
