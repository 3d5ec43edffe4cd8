/*
 * Wraps Unity's CompareTag on an AudioListener as a visual logic block. The In entry trigger reads
 * the listener and tag from the input variables and stores the Boolean match in result. It then
 * echoes the tag to its output and fires one of two triggers based on that Boolean.
 * OnInitializeDefaultData registers the TRUE and FALSE trigger names that the block exposes.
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

    [VisualLogicBlock("CompareTag", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Do")]
    [VisualLogicBlockDescription(@"AudioListener.CompareTag()

Input parameters:
 - AudioListener Instance (AudioListener)
 - tag (String)

Output parameters:
 - tag (String)
 - result (Boolean)
")]
    [Obsolete]
    public class AudioListenerCompareTagDo : LogicBlock
    {
        public Variable AudioListenerIn;
        [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
       
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof (string), Name = "tag")]
        public Variable tagIn;

        [Parameter(VariableType.Output, typeof (string), Name = "tag")]
        public Variable tagOut;

        [Parameter(VariableType.Output, typeof (bool), Name = "result")]
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("TRUE");
            RegisterOutputTrigger("FALSE");
        }

        [EntryTrigger]
        public void In()
        {
            // This is a direct cast, not as, so a Value of another type throws
            // InvalidCastException here. A null Value passes the cast and then makes the
            // CompareTag call throw. There is no Error trigger in this block.
            var AudioListener = (AudioListener)AudioListenerIn.Value;
            result.Value = AudioListener.CompareTag((string)tagIn.Value);
			tagOut.Value = tagIn.Value;
            
            // Reads back the Boolean just stored in result. For example, a listener tagged
            // MainCamera with the tag input MainCamera takes the first branch, and any other tag
            // takes the FALSE branch.
            if ((bool) result.Value)
            {
                ActivateTrigger();
            }
            else
            {
                ActivateTrigger("FALSE");
            }
        }
    }
}
