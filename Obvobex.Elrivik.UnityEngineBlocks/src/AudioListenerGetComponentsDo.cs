/*
 * Exposes Unity's GetComponents(Type) on an AudioListener as a visual logic block. In validates
 * the listener input and collects every component of the requested type on the listener's
 * GameObject into an array stored in result. It then echoes the type to typeOut and signals
 * completion. A missing or destroyed listener sets errorMessage and fires the Error trigger
 * registered in OnInitializeDefaultData.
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

    [VisualLogicBlock("GetComponents", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Do")]
    [VisualLogicBlockDescription(@"AudioListener.GetComponents()

Input parameters:
 - AudioListener Instance (AudioListener)
 - type (Type)

Output parameters:
 - type (Type)
 - result (Component[])
")]
    [Obsolete]
    public class AudioListenerGetComponentsDo : LogicBlock
    {
        public Variable AudioListenerIn;
        [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
       
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof (Type), Name = "type")]
        public Variable typeIn;

        [Parameter(VariableType.Output, typeof (Type), Name = "type")]
        public Variable typeOut;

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
            // Because of as, a non-listener value becomes null instead of throwing. Unity's
            // overloaded equality treats a destroyed listener the same way.
            var AudioListener = AudioListenerIn.Value as AudioListener;
            if (AudioListener == null)
            {
                errorMessage.Value = "AudioListener Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // When nothing matches, result gets an empty array rather than null. For example,
            // asking for typeof(Rigidbody) on an object without one gives a zero-length array.
            result.Value = AudioListener.GetComponents((Type)typeIn.Value);
			typeOut.Value = typeIn.Value;

            ActivateTrigger();
        }
    }
}
