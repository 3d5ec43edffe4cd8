/*
 * Exposes the string overload of Unity's GetComponent on an AudioListener as a visual logic block,
 * so the component type is named by text rather than given as a Type. In checks the listener
 * input, stores the found component in result, echoes the name to typeOut and signals completion.
 * A null or non-listener input sets errorMessage and fires the Error trigger registered in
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

    [VisualLogicBlock("GetComponent", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Do")]
    [VisualLogicBlockDescription(@"AudioListener.GetComponent()

Input parameters:
 - AudioListener Instance (AudioListener)
 - type (String)

Output parameters:
 - type (String)
 - result (Component)
")]
    [Obsolete]
    public class AudioListenerGetComponentDo1 : LogicBlock
    {
        public Variable AudioListenerIn;
        [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]
       
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof (string), Name = "type")]
        public Variable typeIn;

        [Parameter(VariableType.Output, typeof (string), Name = "type")]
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
            // An empty input and a value of another type both become null through as. Unity's null
            // comparison also treats a destroyed listener as null.
            var AudioListener = AudioListenerIn.Value as AudioListener;
            if (AudioListener == null)
            {
                errorMessage.Value = "AudioListener Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // The name is matched against component type names on the same GameObject. A name that
            // matches nothing, such as a misspelled "AudioSourse", leaves result null and still
            // takes the normal exit.
            result.Value = AudioListener.GetComponent((string)typeIn.Value);
			typeOut.Value = typeIn.Value;

            ActivateTrigger();
        }
    }
}
