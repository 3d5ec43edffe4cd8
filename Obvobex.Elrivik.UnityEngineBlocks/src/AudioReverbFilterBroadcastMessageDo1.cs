/*
 * Calls BroadcastMessage with a method name and one argument on the GameObject of an
 * AudioReverbFilter, then echoes both inputs on output variables. In() checks the filter first and
 * sets Error Message and fires "Error" if it is missing. Otherwise the broadcast runs before any
 * output is written, so an exception from the casts leaves every output as it was. result receives
 * the filter instance itself, since the called method returns nothing.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>  
    /// AudioReverbFilterBroadcastMessageDo1 block.
    /// <para>AudioReverbFilter.BroadcastMessage()</para> <para>Input parameters:</para> <para> - AudioReverbFilter Instance (AudioReverbFilter)</para> <para> - methodName (String)</para> <para> - parameter (Object)</para> <para>Output parameters:</para> <para> - methodName (String)</para> <para> - parameter (System.Object)</para>
    /// </summary>
    [System.Obsolete()]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioReverbFilter", ParentName="[Inherited] AudioReverbFilter Do")]
    [VisualLogicBlockDescription(@"AudioReverbFilter.BroadcastMessage()

Input parameters:
 - AudioReverbFilter Instance (AudioReverbFilter)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
    public class AudioReverbFilterBroadcastMessageDo1 : LogicBlock
    {
        /// <summary>
        /// Registers the two outgoing triggers the graph can follow.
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
        /// Receives methodNameIn unchanged, and only after the broadcast returns.
        /// </summary>
        [ParameterAttribute(VariableType.Output, typeof(System.String), Name = @"methodName")]
        public Variable methodNameOut; // System.String

        /// <summary>
        /// parameter(Object) [Parameter]
        /// </summary>
        [ParameterAttribute(VariableType.Input, typeof(System.Object), Name = @"parameter")]
        public Variable parameterIn; // System.Object

        /// <summary>
        /// Receives parameterIn unchanged, including null.
        /// </summary>
        [ParameterAttribute(VariableType.Output, typeof(System.Object), Name = @"parameter")]
        public Variable parameterOut; // System.Object
        /// <summary>
        /// Given the filter instance rather than a return value.
        /// </summary>
        public Variable result; // void
        [EntryTrigger()]
        public void In()
        {
            // "as" gives null for an unset input or another type, and Unity's == below also treats
            // a destroyed filter as null.
            UnityEngine.AudioReverbFilter audioReverbFilter = this.AudioReverbFilterIn.Value as UnityEngine.AudioReverbFilter;
            if (audioReverbFilter == null)
            {
                errorMessage.Value = ("AudioReverbFilter Instance is NULL");
                ActivateTrigger("Error");
                return;
            }
            // BroadcastMessage calls the named method on every MonoBehaviour on this GameObject
            // and its children, passing parameterIn, which may be null, as the argument. The
            // string cast lets null through but throws InvalidCastException for a non-string. With
            // no options given, Unity's default requires a receiver.
            audioReverbFilter.BroadcastMessage((System.String)methodNameIn.Value, parameterIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            result.Value = audioReverbFilter;
            ActivateTrigger();
        }
    }
}
