/*
 * Wraps AudioListener.BroadcastMessage with a method name and a payload as a logic block, with no
 * options input. In() converts AudioListenerIn to an AudioListener. If that fails, In() reports
 * through errorMessage and the Error trigger. Otherwise it broadcasts, echoes methodName and
 * parameter to their outputs, stores the listener in result and activates the unnamed trigger. The
 * Exit and Error triggers come from OnInitializeDefaultData.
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
    ///
    /// Output parameters:
    ///  - methodName (String)
    ///  - parameter (System.Object)
    /// </usage>
    [VisualLogicBlockDescription(@"AudioListener.BroadcastMessage()

Input parameters:
 - AudioListener Instance (AudioListener)
 - methodName (String)
 - parameter (Object)

Output parameters:
 - methodName (String)
 - parameter (System.Object)
")]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Do")]
    [Obsolete]
    public class AudioListenerBroadcastMessageDo1 : LogicBlock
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
            // A value of another type becomes null through as, and a destroyed Unity object also
            // compares equal to null, so both cases fail here.
            AudioListener AudioListener = AudioListenerIn.Value as AudioListener;
            if (AudioListener == null)
            {
                errorMessage.Value = "AudioListener Instance is NULL";
                ActivateTrigger("Error");
                // Returning skips the broadcast and leaves every output except errorMessage as it
                // was.
                return;
            }
            else
              {
                // Without an options argument Unity uses SendMessageOptions.RequireReceiver, so it
                // logs an error when no component in the object or its children has the method.
                // Casting methodNameIn to string throws if it holds a non-string value.
                AudioListener.BroadcastMessage ((string)methodNameIn.Value,parameterIn.Value);
                methodNameOut.Value = methodNameIn.Value;
                parameterOut.Value = parameterIn.Value;
                // result receives the listener itself because BroadcastMessage returns nothing.
                result.Value = AudioListener;
                ActivateTrigger();
            }

        }

    }

}
