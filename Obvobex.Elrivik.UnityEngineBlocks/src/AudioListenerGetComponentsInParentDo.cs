/*
 * Exposes Unity's GetComponentsInParent(Type) on an AudioListener as a visual logic block. In
 * validates the listener input, gathers every component of type t on the listener's GameObject and
 * its ancestors into the result array, echoes t to tOut and signals completion. A missing or
 * destroyed listener sets errorMessage and fires the Error trigger registered in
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

    [VisualLogicBlock("GetComponentsInParent", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Do")]
    [VisualLogicBlockDescription(@"AudioListener.GetComponentsInParent()

Input parameters:
 - AudioListener Instance (AudioListener)
 - t (Type)

Output parameters:
 - t (Type)
 - result (Component[])
")]
    [Obsolete]
    public class AudioListenerGetComponentsInParentDo : LogicBlock
    {
        public Variable AudioListenerIn;
        [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
       
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof (Type), Name = "t")]
        public Variable tIn;

        [Parameter(VariableType.Output, typeof (Type), Name = "t")]
        public Variable tOut;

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
            // Using as instead of a cast lets an empty or wrong-typed input reach the null check
            // below. A destroyed listener also passes that check as null.
            var AudioListener = AudioListenerIn.Value as AudioListener;
            if (AudioListener == null)
            {
                errorMessage.Value = "AudioListener Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The listener's own GameObject is included in the search along with each ancestor. No
            // match yields an empty array, and the block still takes the normal exit.
            result.Value = AudioListener.GetComponentsInParent((Type)tIn.Value);
			tOut.Value = tIn.Value;

            ActivateTrigger();
        }
    }
}
