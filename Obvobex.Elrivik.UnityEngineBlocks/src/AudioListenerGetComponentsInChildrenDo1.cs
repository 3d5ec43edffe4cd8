/*
 * Exposes Unity's GetComponentsInChildren(Type, bool) on an AudioListener as a visual logic block.
 * In validates the listener input and gathers components of type t from the listener's GameObject
 * and its descendants, with includeInactive deciding whether inactive objects count. It then
 * echoes both inputs to their outputs and signals completion. A missing listener sets errorMessage
 * and fires the Error trigger registered in OnInitializeDefaultData.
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

    [VisualLogicBlock("GetComponentsInChildren", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Do")]
    [VisualLogicBlockDescription(@"AudioListener.GetComponentsInChildren()

Input parameters:
 - AudioListener Instance (AudioListener)
 - t (Type)
 - includeInactive (Boolean)

Output parameters:
 - t (Type)
 - includeInactive (Boolean)
 - result (Component[])
")]
    [Obsolete]
    public class AudioListenerGetComponentsInChildrenDo1 : LogicBlock
    {
        public Variable AudioListenerIn;
        [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
       
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof (Type), Name = "t")]
        public Variable tIn;

        [Parameter(VariableType.Output, typeof (Type), Name = "t")]
        public Variable tOut;

        [Parameter(VariableType.Input, typeof (bool), Name = "includeInactive")]
        public Variable includeInactiveIn;

        [Parameter(VariableType.Output, typeof (bool), Name = "includeInactive")]
        public Variable includeInactiveOut;

        [Parameter(VariableType.Output, typeof (Component[]), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // as gives null for an empty or wrong-typed input, and Unity's equality treats a
            // destroyed listener as null. Each of these reaches Error before the casts below run.
            var AudioListener = AudioListenerIn.Value as AudioListener;
            if (AudioListener == null)
            {
                errorMessage.Value = "AudioListener Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // (bool) unboxes the flag, so a null flag throws before the search. true also searches
            // inactive descendants, and false limits the search to active ones. For example, an
            // inactive child holding the type appears only when the flag is true.
            result.Value = AudioListener.GetComponentsInChildren((Type)tIn.Value, (bool)includeInactiveIn.Value);
			tOut.Value = tIn.Value;
			// Echoed only after the call succeeds. A throw above leaves both echo outputs
			// unchanged and fires no trigger.
			includeInactiveOut.Value = includeInactiveIn.Value;

            ActivateTrigger();
        }
    }
}
