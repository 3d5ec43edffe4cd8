/*
 * Wraps the name-only AudioListener.SendMessageUpwards as a logic block. In() checks
 * AudioListenerIn for a live AudioListener and signals Error with a message when it finds none.
 * Otherwise In() calls the named method on the listener's game object and its ancestors, echoes
 * the name, stores the listener in result and activates the unnamed trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
#pragma warning disable 0649, 1591


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>AudioListener.SendMessageUpwards()</summary>
    /// <usage>AudioListener.SendMessageUpwards()
    ///
    /// Input parameters:
    ///  - AudioListener Instance (AudioListener)
    ///  - methodName (String)
    ///
    /// Output parameters:
    ///  - methodName (String)
    /// </usage>
    [VisualLogicBlockDescription(@"AudioListener.SendMessageUpwards()

Input parameters:
 - AudioListener Instance (AudioListener)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Do")]
    [Obsolete]
    public class AudioListenerSendMessageUpwardsDo2 : LogicBlock
    {
        #region Inputs

        public Variable AudioListenerIn;

        #endregion

        #region Outputs

        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        #endregion

        #region Variables

        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        public Variable result;
        #endregion

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }


        [EntryTrigger]
        public void In()
        {
            // Any value of another type turns into null here and follows the error path.
            AudioListener AudioListener = AudioListenerIn.Value as AudioListener;
            // A destroyed listener also counts as null under Unity's equality overload.
            if (AudioListener == null)
            {
                errorMessage.Value = "AudioListener Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
              {
                // No argument is passed, and Unity's default RequireReceiver option logs an error
                // when nothing up the hierarchy handles the method. A non-string methodNameIn
                // makes the cast throw.
                AudioListener.SendMessageUpwards ((string)methodNameIn.Value);
                methodNameOut.Value = methodNameIn.Value;
                // result is the listener itself because SendMessageUpwards returns void.
                result.Value = AudioListener;
                ActivateTrigger();
            }

        }

    }

}
