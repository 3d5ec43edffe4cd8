/*
 * Exposes Unity's GetComponentInChildren(Type) on an AudioListener as a visual logic block. In
 * validates the listener input and searches the listener's GameObject and its descendants for a
 * component of type t. It writes the first match to result, echoes t to tOut and signals
 * completion. A missing or destroyed listener instead sets errorMessage and fires the Error
 * trigger registered in OnInitializeDefaultData.
 */
#pragma warning disable 0067
#pragma warning disable 0219
#pragma warning disable 0414
#pragma warning disable 1591
///////////////////////////////////////////////////////////////////////////////////////////////////
// Unity
///////////////////////////////////////////////////////////////////////////////////////////////////


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using UnityEngine;
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlock("GetComponentInChildren", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Do")]
    [VisualLogicBlockDescription(@"AudioListener.GetComponentInChildren()

Input parameters:
 - AudioListener Instance (AudioListener)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
    [Obsolete]
    public class AudioListenerGetComponentInChildrenDo : LogicBlock
    {
        public Variable AudioListenerIn;
        [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
       
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof (Type), Name = "t")]
        public Variable tIn;

        [Parameter(VariableType.Output, typeof (Type), Name = "t")]
        public Variable tOut;

        [Parameter(VariableType.Output, typeof (Component), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // as turns a wrong-typed or empty input into null, so the check below routes it to
            // Error rather than throwing.
            var AudioListener = AudioListenerIn.Value as AudioListener;
            if (AudioListener == null)
            {
                errorMessage.Value = "AudioListener Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // This overload takes no includeInactive flag, so inactive children are skipped. No
            // match leaves null in result yet still reaches the normal exit. A cast that throws
            // leaves tOut unset and fires no trigger.
            result.Value = AudioListener.GetComponentInChildren((Type)tIn.Value);
			tOut.Value = tIn.Value;

            ActivateTrigger();
        }
    }
}
