/*
 * Wraps the name-only AudioListener.SendMessage as a logic block. In() checks AudioListenerIn for
 * a live AudioListener and reports through errorMessage and Error when there is none. Otherwise it
 * calls the named method on that game object's components, echoes the name, stores the listener in
 * result and activates the unnamed trigger.
 */
using System;
using Obvobex.Elrivik.Runtime;
using UnityEngine;
#pragma warning disable 0649, 1591


namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>AudioListener.SendMessage()</summary>
    /// <usage>AudioListener.SendMessage()
    ///
    /// Input parameters:
    ///  - AudioListener Instance (AudioListener)
    ///  - methodName (String)
    ///
    /// Output parameters:
    ///  - methodName (String)
    /// </usage>
    [VisualLogicBlockDescription(@"AudioListener.SendMessage()

Input parameters:
 - AudioListener Instance (AudioListener)
 - methodName (String)

Output parameters:
 - methodName (String)
")]
    [VisualLogicBlock("SendMessage", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Do")]
    [Obsolete]
    public class AudioListenerSendMessageDo2 : LogicBlock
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
            // Values that are not an AudioListener become null through as and fail the check
            // below.
            AudioListener AudioListener = AudioListenerIn.Value as AudioListener;
            // Destroyed listeners also compare equal to null under Unity's equality overload.
            if (AudioListener == null)
            {
                errorMessage.Value = "AudioListener Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
              {
                // The method is called with no argument under Unity's default RequireReceiver
                // option, so Unity logs an error when nothing on the object handles it.
                AudioListener.SendMessage ((string)methodNameIn.Value);
                methodNameOut.Value = methodNameIn.Value;
                result.Value = AudioListener;
                // Runs only after the call returns normally; failures go out through the named
                // Error trigger.
                ActivateTrigger();
            }

        }

    }

}
