/*
 * Exposes the list-filling overload of Unity's GetComponents on an AudioListener as a visual logic
 * block. The caller supplies a List<Component> through resultsIn. In validates the listener, lets
 * Unity fill that list with the components of the requested type, echoes both type and list to
 * their outputs, and stores the listener in result before signalling completion. A missing
 * listener sets errorMessage and fires the Error trigger registered in OnInitializeDefaultData.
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
    using System.Collections.Generic;
    using UnityEngine;
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlock("GetComponents", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Do")]
    [VisualLogicBlockDescription(@"AudioListener.GetComponents()

Input parameters:
 - AudioListener Instance (AudioListener)
 - type (Type)
 - results (List`1)

Output parameters:
 - type (Type)
 - results (List<Component>)
")]
    [Obsolete]
    public class AudioListenerGetComponentsDo1 : LogicBlock
    {
        public Variable AudioListenerIn;

        [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof (Type), Name = "type")]
        public Variable typeIn;

        [Parameter(VariableType.Output, typeof (Type), Name = "type")]
        public Variable typeOut;

        [Parameter(VariableType.Input, typeof (List<Component>), Name = "results")]
        public Variable resultsIn;

        [Parameter(VariableType.Output, typeof (List<Component>), Name = "results")]
        public Variable resultsOut;

        /// <summary>
        /// Declared without a Parameter attribute, unlike the other variables. In assigns it the
        /// listener instance, not the found components.
        /// </summary>
        public Variable result;
        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // as maps an empty or wrong-typed input to null, and a destroyed listener also
            // compares equal to null. All of these end at the Error trigger.
            var AudioListener = AudioListenerIn.Value as AudioListener;
            if (AudioListener == null)
            {
                errorMessage.Value = "AudioListener Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The list comes from resultsIn rather than being created here. Unity writes the
            // matches into it, so results arrive through that list and the call returns nothing.
            AudioListener.GetComponents((Type)typeIn.Value, (List<Component>)resultsIn.Value);
			typeOut.Value = typeIn.Value;
			// Set after the call so the output carries the list in its filled state. For example,
			// two matching components give a list of length two.
			resultsOut.Value = resultsIn.Value;

            result.Value = AudioListener;

            ActivateTrigger();
        }
    }
}
