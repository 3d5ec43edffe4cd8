/*
 * Wraps AudioListener.BroadcastMessage with a method name and explicit SendMessageOptions but no
 * payload. In() checks that AudioListenerIn holds a live AudioListener and takes the Error trigger
 * with a message when it does not. Otherwise it broadcasts, echoes the name and options to their
 * outputs, puts the listener in result and activates the unnamed trigger. OnInitializeDefaultData
 * registers the two triggers beforehand.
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
    ///  - options (SendMessageOptions)
    ///
    /// Output parameters:
    ///  - methodName (String)
    ///  - options (SendMessageOptions)
    /// </usage>
    [VisualLogicBlockDescription(@"AudioListener.BroadcastMessage()

Input parameters:
 - AudioListener Instance (AudioListener)
 - methodName (String)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - options (SendMessageOptions)
")]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Do")]
    [Obsolete]
    public class AudioListenerBroadcastMessageDo3 : LogicBlock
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
            // Wrong-typed values become null through as, and Unity reports destroyed objects as
            // null, so both fall into the error branch.
            AudioListener AudioListener = AudioListenerIn.Value as AudioListener;
            if (AudioListener == null)
            {
                // errorMessage is set only here and is not reset by a successful run.
                errorMessage.Value = "AudioListener Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
              {
                // optionsIn must hold a boxed SendMessageOptions. Null or another type makes the
                // unboxing throw, uncaught, so no trigger fires. DontRequireReceiver suppresses
                // Unity's error when no component in the hierarchy below has the method.
                AudioListener.BroadcastMessage ((string)methodNameIn.Value,(SendMessageOptions)optionsIn.Value);
                methodNameOut.Value = methodNameIn.Value;
                // The options output is copied only after the broadcast returns.
                optionsOut.Value = optionsIn.Value;
                // result gets the listener because the Unity call has no return value.
                result.Value = AudioListener;
                ActivateTrigger();
            }

        }

    }

}
