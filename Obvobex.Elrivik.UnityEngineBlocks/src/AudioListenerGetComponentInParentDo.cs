/*
 * Exposes Unity's GetComponentInParent(Type) on an AudioListener as a visual logic block. In
 * validates the listener input and searches the listener's GameObject and then its ancestors for a
 * component of type t. It writes the match to result, echoes t to tOut and signals completion. A
 * missing or destroyed listener sets errorMessage and fires the Error trigger registered in
 * OnInitializeDefaultData.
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

    [VisualLogicBlock("GetComponentInParent", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Do")]
    [VisualLogicBlockDescription(@"AudioListener.GetComponentInParent()

Input parameters:
 - AudioListener Instance (AudioListener)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component)
")]
    [Obsolete]
    public class AudioListenerGetComponentInParentDo : LogicBlock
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
            // as gives null for an empty or wrong-typed input, and Unity's equality also reports a
            // destroyed listener as null. Both cases go to Error before any search runs.
            var AudioListener = AudioListenerIn.Value as AudioListener;
            if (AudioListener == null)
            {
                errorMessage.Value = "AudioListener Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The search starts on the listener's own GameObject, so a matching component there is
            // returned before any parent's. Finding none leaves null in result and still takes the
            // normal exit.
            result.Value = AudioListener.GetComponentInParent((Type)tIn.Value);
			tOut.Value = tIn.Value;

            ActivateTrigger();
        }
    }
}
