/*
 * Exposes AudioListener.SendMessage with a method name and SendMessageOptions but no value. In()
 * takes the listener from AudioListenerIn. A missing or destroyed listener sets errorMessage and
 * activates Error. Otherwise In() sends the message to the components of that game object, echoes
 * the name and options, stores the listener in result and activates the unnamed trigger.
 * OnInitializeDefaultData registers the Exit and Error triggers that these paths use.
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
    ///  - options (SendMessageOptions)
    ///
    /// Output parameters:
    ///  - methodName (String)
    ///  - options (SendMessageOptions)
    /// </usage>
    [VisualLogicBlockDescription(@"AudioListener.SendMessage()

Input parameters:
 - AudioListener Instance (AudioListener)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [VisualLogicBlock("SendMessage", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Do")]
    [Obsolete]
    public class AudioListenerSendMessageDo3 : LogicBlock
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

        [Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;

        [Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;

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
            // The as cast maps a wrongly typed input to null rather than throwing.
            AudioListener AudioListener = AudioListenerIn.Value as AudioListener;
            if (AudioListener == null)
            {
                errorMessage.Value = "AudioListener Instance is NULL";
                // errorMessage is written only on this branch and persists across later successful
                // runs.
                ActivateTrigger("Error");
                return;
            }
            else
              {
                // optionsIn is unboxed here, so null or a non-SendMessageOptions value throws. The
                // exception is not caught, and no trigger fires. RequireReceiver makes Unity log
                // an error when no component on the object has the method.
                AudioListener.SendMessage ((string)methodNameIn.Value,(SendMessageOptions)optionsIn.Value);
                methodNameOut.Value = methodNameIn.Value;
                // Outputs are assigned after the call, so a throwing call leaves them unchanged.
                optionsOut.Value = optionsIn.Value;
                // result receives the listener since SendMessage returns nothing.
                result.Value = AudioListener;
                ActivateTrigger();
            }

        }

    }

}
