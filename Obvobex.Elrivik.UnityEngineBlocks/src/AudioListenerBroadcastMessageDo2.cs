/*
 * Wraps the name-only AudioListener.BroadcastMessage call as a logic block. In() takes the
 * listener from AudioListenerIn. A missing or destroyed listener sets errorMessage and activates
 * Error. Otherwise In() invokes the named method on the game object and its children, echoes the
 * name to methodNameOut, stores the listener in result and activates the unnamed trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
#pragma warning disable 0649, 1591


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>AudioListener.BroadcastMessage()</summary>
    /// <usage>AudioListener.BroadcastMessage()
    ///
    /// Input parameters:
    ///  - AudioListener Instance (AudioListener)
    ///  - methodName (String)
    ///
    /// Output parameters:
    ///  - methodName (String)
    /// </usage>
    [VisualLogicBlockDescription(@"AudioListener.BroadcastMessage()

Input parameters:
 - AudioListener Instance (AudioListener)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Do")]
    [Obsolete]
    public class AudioListenerBroadcastMessageDo2 : LogicBlock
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
            // The as cast yields null for values of any other type, and those take the error
            // branch.
            AudioListener AudioListener = AudioListenerIn.Value as AudioListener;
            if (AudioListener == null)
            {
                errorMessage.Value = "AudioListener Instance is NULL";
                ActivateTrigger("Error");
                // Leaving early keeps methodNameOut and result at their previous values.
                return;
            }
            else
              {
                // No payload is passed, and Unity's default RequireReceiver option applies, so
                // Unity logs an error if no receiver exists. A non-string in methodNameIn makes
                // the cast throw before any output is set.
                AudioListener.BroadcastMessage ((string)methodNameIn.Value);
                methodNameOut.Value = methodNameIn.Value;
                result.Value = AudioListener;
                // Fires only after a call that did not throw; the failure path instead names
                // Error.
                ActivateTrigger();
            }

        }

    }

}
