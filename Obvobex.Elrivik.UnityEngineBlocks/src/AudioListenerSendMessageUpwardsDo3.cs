/*
 * Exposes AudioListener.SendMessageUpwards with a method name and SendMessageOptions but no value.
 * In() takes the listener from AudioListenerIn. A missing, wrong-typed or destroyed listener
 * produces an error message and the Error trigger. Otherwise In() sends the message up the
 * listener's hierarchy, echoes the name and options to their outputs, stores the listener in
 * result and activates the unnamed trigger. OnInitializeDefaultData registers Exit and Error
 * before any of this runs.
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
    ///  - options (SendMessageOptions)
    ///
    /// Output parameters:
    ///  - methodName (String)
    ///  - options (SendMessageOptions)
    /// </usage>
    [VisualLogicBlockDescription(@"AudioListener.SendMessageUpwards()

Input parameters:
 - AudioListener Instance (AudioListener)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Do")]
    [Obsolete]
    public class AudioListenerSendMessageUpwardsDo3 : LogicBlock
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
            // as returns null instead of throwing for values that are not an AudioListener.
            AudioListener AudioListener = AudioListenerIn.Value as AudioListener;
            if (AudioListener == null)
            {
                // This is the only place errorMessage is set, and success never clears it.
                errorMessage.Value = "AudioListener Instance is NULL";
                ActivateTrigger("Error");
                // Exiting early means no outputs other than errorMessage are written.
                return;
            }
            else
              {
                // Unity walks from this game object through every ancestor, calling methodName on
                // each MonoBehaviour. Unboxing optionsIn throws on null or another type, and that
                // escapes In() uncaught, so no trigger fires. DontRequireReceiver silences Unity's
                // error when nothing handles the method.
                AudioListener.SendMessageUpwards ((string)methodNameIn.Value,(SendMessageOptions)optionsIn.Value);
                methodNameOut.Value = methodNameIn.Value;
                // The options are echoed only once the call has returned.
                optionsOut.Value = optionsIn.Value;
                // result holds the listener because the call yields no value.
                result.Value = AudioListener;
                ActivateTrigger();
            }

        }

    }

}
