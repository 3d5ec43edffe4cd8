/*
 * Exposes one call to AudioListener.BroadcastMessage, with a method name, a payload and
 * SendMessageOptions, as a visual logic block. In() reads the listener from AudioListenerIn. If
 * the listener is missing, In() stops on the Error trigger with a message. Otherwise it makes the
 * call, copies the three arguments to their matching outputs, stores the listener in result and
 * activates the unnamed trigger. OnInitializeDefaultData registers the Exit and Error triggers,
 * and In() activates Error by name.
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
    ///  - parameter (Object)
    ///  - options (SendMessageOptions)
    ///
    /// Output parameters:
    ///  - methodName (String)
    ///  - parameter (System.Object)
    ///  - options (SendMessageOptions)
    /// </usage>
    [VisualLogicBlockDescription(@"AudioListener.BroadcastMessage()

Input parameters:
 - AudioListener Instance (AudioListener)
 - methodName (String)
 - parameter (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
 - options (SendMessageOptions)
")]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Do")]
    [Obsolete]
    public class AudioListenerBroadcastMessageDo : LogicBlock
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

        [Parameter(VariableType.Input, typeof(object), Name = "parameter")]
        public Variable parameterIn;

        [Parameter(VariableType.Output, typeof(object), Name = "parameter")]
        public Variable parameterOut;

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
            // The as cast turns any value that is not an AudioListener into null, so a value of
            // the wrong type takes the same Error path as an empty input.
            AudioListener AudioListener = AudioListenerIn.Value as AudioListener;
            // Unity's equality overload also makes a destroyed listener compare equal to null, so
            // a destroyed listener also lands here.
            if (AudioListener == null)
            {
                // errorMessage is written only on this path and is never cleared on success, so it
                // can still hold a message from an earlier run.
                errorMessage.Value = "AudioListener Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            else
              {
                // Unity calls methodName on every MonoBehaviour of the listener's game object and
                // of its children. Unboxing optionsIn throws if it holds null or a value of
                // another type. Nothing here catches that, so neither trigger fires.
                AudioListener.BroadcastMessage ((string)methodNameIn.Value,parameterIn.Value,(SendMessageOptions)optionsIn.Value);
                // The outputs are written only after the call returns, so a call that throws
                // leaves them untouched.
                methodNameOut.Value = methodNameIn.Value;
                parameterOut.Value = parameterIn.Value;
                optionsOut.Value = optionsIn.Value;
                // The Unity call returns void, so result holds the same listener that was called,
                // not a return value.
                result.Value = AudioListener;
                ActivateTrigger();
            }

        }

    }

}
