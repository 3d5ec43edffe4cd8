/*
 * Calls BroadcastMessage with only a method name on an AudioReverbFilter's GameObject, then echoes
 * the name and passes the filter out on result. In() rejects a missing or destroyed filter through
 * Error Message and the "Error" trigger before anything is called.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>  
    /// AudioReverbFilterBroadcastMessageDo2 block.
    /// <para>AudioReverbFilter.BroadcastMessage()</para> <para>Input parameters:</para> <para> - AudioReverbFilter Instance (AudioReverbFilter)</para> <para> - methodName (String)</para> <para>Output parameters:</para> <para> - methodName (String)</para>
    /// </summary>
    [System.Obsolete()]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioReverbFilter", ParentName="[Inherited] AudioReverbFilter Do")]
    [VisualLogicBlockDescription(@"AudioReverbFilter.BroadcastMessage()

Input parameters:
 - AudioReverbFilter Instance (AudioReverbFilter)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    public class AudioReverbFilterBroadcastMessageDo2 : LogicBlock
    {
        /// <summary>
        /// Registers the named triggers that In() can fire.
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
        /// Copied from methodNameIn only after the broadcast returns.
        /// </summary>
        [ParameterAttribute(VariableType.Output, typeof(System.String), Name = @"methodName")]
        public Variable methodNameOut; // System.String
        /// <summary>
        /// Holds the filter, as the broadcast has no return value.
        /// </summary>
        public Variable result; // void
        [EntryTrigger()]
        public void In()
        {
            // Null for an unset input or an object of another type; Unity's == also catches a
            // destroyed filter.
            UnityEngine.AudioReverbFilter audioReverbFilter = this.AudioReverbFilterIn.Value as UnityEngine.AudioReverbFilter;
            if (audioReverbFilter == null)
            {
                errorMessage.Value = ("AudioReverbFilter Instance is NULL");
                ActivateTrigger("Error");
                return;
            }
            // The named method is invoked with no argument on every MonoBehaviour on this
            // GameObject and its children. It runs under Unity's default options, which require at
            // least one receiver. A non-string methodNameIn throws InvalidCastException here,
            // before any output changes.
            audioReverbFilter.BroadcastMessage((System.String)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            result.Value = audioReverbFilter;
            ActivateTrigger();
        }
    }
}
