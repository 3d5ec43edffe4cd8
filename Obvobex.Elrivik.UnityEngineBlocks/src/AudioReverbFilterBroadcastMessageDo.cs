using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>  
    /// AudioReverbFilterBroadcastMessageDo block.
    /// <para>AudioReverbFilter.BroadcastMessage()</para> <para>Input parameters:</para> <para> - AudioReverbFilter Instance (AudioReverbFilter)</para> <para> - methodName (String)</para> <para> - parameter (Object)</para> <para> - options (SendMessageOptions)</para> <para>Output parameters:</para> <para> - methodName (String)</para> <para> - parameter (System.Object)</para> <para> - options (SendMessageOptions)</para>
    /// </summary>
    [System.Obsolete()]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioReverbFilter", ParentName="[Inherited] AudioReverbFilter Do")]
    [VisualLogicBlockDescription(@"AudioReverbFilter.BroadcastMessage()

Input parameters:
 - AudioReverbFilter Instance (AudioReverbFilter)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
    public class AudioReverbFilterBroadcastMessageDo : LogicBlock
    {
        /// <summary>
        /// Registers the two outgoing paths: Error for a missing instance, and the other path after
        /// the broadcast completes.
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

        [ParameterAttribute(VariableType.Output, typeof(System.String), Name = @"methodName")]
        public Variable methodNameOut; // System.String

        /// <summary>
        /// parameter(Object) [Parameter]
        /// </summary>
        [ParameterAttribute(VariableType.Input, typeof(System.Object), Name = @"parameter")]
        public Variable parameterIn; // System.Object

        [ParameterAttribute(VariableType.Output, typeof(System.Object), Name = @"parameter")]
        public Variable parameterOut; // System.Object

        /// <summary>
        /// options(SendMessageOptions) [Parameter]
        /// </summary>
        [ParameterAttribute(VariableType.Input, typeof(UnityEngine.SendMessageOptions), Name = @"options")]
        public Variable optionsIn; // UnityEngine.SendMessageOptions

        [ParameterAttribute(VariableType.Output, typeof(UnityEngine.SendMessageOptions), Name = @"options")]
        public Variable optionsOut; // UnityEngine.SendMessageOptions
        public Variable result; // void
        [EntryTrigger()]
        public void In()
        {
            // The "as" cast maps a missing input, a wrong type or a destroyed component to null,
            // and all of these are routed to Error.
            UnityEngine.AudioReverbFilter audioReverbFilter = this.AudioReverbFilterIn.Value as UnityEngine.AudioReverbFilter;
            if (audioReverbFilter == null)
            {
                // The early return means none of the three echoed outputs are written when the
                // instance is missing.
                errorMessage.Value = ("AudioReverbFilter Instance is NULL");
                ActivateTrigger("Error");
                return;
            }
            // BroadcastMessage reaches this GameObject and its children. parameter may be null. The
            // options unboxing throws on null or a wrong type before any output is set.
            audioReverbFilter.BroadcastMessage((System.String)methodNameIn.Value, parameterIn.Value, (UnityEngine.SendMessageOptions)optionsIn.Value);
            // The echoed outputs are written only after the broadcast returns without throwing, in
            // the same order as the inputs.
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            optionsOut.Value = optionsIn.Value;
            result.Value = audioReverbFilter;
            ActivateTrigger();
        }
    }
}
