/*
 * Exposes Unity's GetComponent(Type) on an AudioListener as a visual logic block. The In entry
 * trigger validates the listener input and looks up a component of the requested type on the same
 * GameObject. It writes that component to result, echoes the type to typeOut and then signals
 * completion. A missing listener instead sets errorMessage and fires the Error trigger registered
 * in OnInitializeDefaultData.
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

    [VisualLogicBlock("GetComponent", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Do")]
    [VisualLogicBlockDescription(@"AudioListener.GetComponent()

Input parameters:
 - AudioListener Instance (AudioListener)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component)
")]
    [Obsolete]
    public class AudioListenerGetComponentDo : LogicBlock
    {
        public Variable AudioListenerIn;
        [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
       
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof (Type), Name = "type")]
        public Variable typeIn;

        [Parameter(VariableType.Output, typeof (Type), Name = "type")]
        public Variable typeOut;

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
            // as yields null for an empty input or a non-listener value. The comparison uses
            // UnityEngine.Object equality, so a destroyed listener also lands on the Error path
            // instead of throwing.
            var AudioListener = AudioListenerIn.Value as AudioListener;
            if (AudioListener == null)
            {
                errorMessage.Value = "AudioListener Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // A type with no matching component leaves null in result and still reaches the normal
            // exit. A Value that is not a Type makes the cast throw, which leaves typeOut
            // unchanged and fires no trigger.
            result.Value = AudioListener.GetComponent((Type)typeIn.Value);
			typeOut.Value = typeIn.Value;

            ActivateTrigger();
        }
    }
}
