/*
 * Wraps AudioListener.SendMessageUpwards with a method name and a value as a logic block. In()
 * reads AudioListenerIn as an AudioListener. If the listener is missing, of another type or
 * destroyed, In() sets an error message and activates Error. Otherwise it sends the message to the
 * listener's game object and every ancestor, echoes methodName and value, writes the listener to
 * result and activates the unnamed trigger.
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
    ///  - value (Object)
    ///
    /// Output parameters:
    ///  - methodName (String)
    ///  - value (System.Object)
    /// </usage>
    [VisualLogicBlockDescription(@"AudioListener.SendMessageUpwards()

Input parameters:
 - AudioListener Instance (AudioListener)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Do")]
    [Obsolete]
    public class AudioListenerSendMessageUpwardsDo1 : LogicBlock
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

        [Parameter(VariableType.Input, typeof(object), Name = "value")]
        public Variable valueIn;

        [Parameter(VariableType.Output, typeof(object), Name = "value")]
        public Variable valueOut;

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
            // as yields null for any non-AudioListener value, so such input is reported as NULL.
            AudioListener AudioListener = AudioListenerIn.Value as AudioListener;
            if (AudioListener == null)
            {
                errorMessage.Value = "AudioListener Instance is NULL";
                ActivateTrigger("Error");
                // Returning here leaves methodNameOut, valueOut and result holding whatever they
                // held before.
                return;
            }
            else
              {
                // Unity calls methodName on every MonoBehaviour of this game object and of each
                // parent up the hierarchy. Options default to RequireReceiver, so Unity logs an
                // error when none has the method.
                AudioListener.SendMessageUpwards ((string)methodNameIn.Value,valueIn.Value);
                methodNameOut.Value = methodNameIn.Value;
                // valueOut is the same object that was passed upward.
                valueOut.Value = valueIn.Value;
                result.Value = AudioListener;
                // Reached only when the upward send did not throw.
                ActivateTrigger();
            }

        }

    }

}
