/*
 * Returns the instance ID of an AudioReverbFilter through the result output. In() checks the input
 * filter and takes the Error path with a message when it is missing. Otherwise it stores the ID
 * and fires the parameterless success trigger.
 */
using System;
using UnityEngine;
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>  
    /// AudioReverbFilterGetInstanceIDDo block.
    /// <para>AudioReverbFilter.GetInstanceID()</para> <para>Input parameters:</para> <para> - AudioReverbFilter Instance (AudioReverbFilter)</para> <para>Output parameters:</para> <para> - result (Int32)</para>
    /// </summary>
    [System.Obsolete()]
    [VisualLogicBlock("GetInstanceID", "UnityEngine/AudioReverbFilter", ParentName="[Inherited] AudioReverbFilter Do")]
    [VisualLogicBlockDescription(@"AudioReverbFilter.GetInstanceID()

Input parameters:
 - AudioReverbFilter Instance (AudioReverbFilter)

Output parameters:
 - result (Int32)
")]
    public class AudioReverbFilterGetInstanceIDDo : LogicBlock
    {
        /// <summary>
        /// Registers the triggers for success and failure.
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
        /// Holds the Int32 ID; it is left unchanged on the Error path.
        /// </summary>
        [ParameterAttribute(VariableType.Output, typeof(System.Int32), Name = @"result")]
        public Variable result; // Int32
        [EntryTrigger()]
        public void In()
        {
            // "as" yields null for an unset input or any non-AudioReverbFilter object; the
            // overloaded == below also catches a destroyed one.
            UnityEngine.AudioReverbFilter audioReverbFilter = this.AudioReverbFilterIn.Value as UnityEngine.AudioReverbFilter;
            if (audioReverbFilter == null)
            {
                errorMessage.Value = ("AudioReverbFilter Instance is NULL");
                ActivateTrigger("Error");
                return;
            }
            // Unity instance IDs are distinct between objects that exist at the same time, so this
            // can tell two filters apart within a session.
            result.Value = audioReverbFilter.GetInstanceID();
            ActivateTrigger();
        }
    }
}
