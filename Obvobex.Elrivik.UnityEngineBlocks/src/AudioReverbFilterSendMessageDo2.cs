/*
 * Calls SendMessage with a method name on an AudioReverbFilter's GameObject, then echoes the name
 * and outputs the filter on result. In() sends nothing when the filter is missing or destroyed. It
 * sets Error Message and fires "Error" instead.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>  
    /// AudioReverbFilterSendMessageDo2 block.
    /// <para>AudioReverbFilter.SendMessage()</para> <para>Input parameters:</para> <para> - AudioReverbFilter Instance (AudioReverbFilter)</para> <para> - methodName (String)</para> <para>Output parameters:</para> <para> - methodName (String)</para>
    /// </summary>
    [System.Obsolete()]
    [VisualLogicBlock("SendMessage", "UnityEngine/AudioReverbFilter", ParentName="[Inherited] AudioReverbFilter Do")]
    [VisualLogicBlockDescription(@"AudioReverbFilter.SendMessage()

Input parameters:
 - AudioReverbFilter Instance (AudioReverbFilter)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    public class AudioReverbFilterSendMessageDo2 : LogicBlock
    {
        /// <summary>
        /// Registers both outgoing triggers.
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
        /// Set only after SendMessage returns.
        /// </summary>
        [ParameterAttribute(VariableType.Output, typeof(System.String), Name = @"methodName")]
        public Variable methodNameOut; // System.String
        /// <summary>
        /// Holds the filter, since SendMessage returns nothing.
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
            // Unlike BroadcastMessage, SendMessage reaches only the MonoBehaviours on this one
            // GameObject, not its children. With no options given, Unity requires a receiver and
            // reports an error if none has the method. A non-string name throws
            // InvalidCastException before the outputs are written.
            audioReverbFilter.SendMessage((System.String)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            result.Value = audioReverbFilter;
            ActivateTrigger();
        }
    }
}
