/*
 * Wraps AudioListener.SendMessage with a method name and a value, leaving the options at Unity's
 * default. In() reads AudioListenerIn as an AudioListener. On failure it writes an error message
 * and activates Error. On success it sends the message to the components of that one game object,
 * echoes methodName and value, stores the listener in result and activates the unnamed trigger.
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
    ///  - value (Object)
    ///
    /// Output parameters:
    ///  - methodName (String)
    ///  - value (System.Object)
    /// </usage>
    [VisualLogicBlockDescription(@"AudioListener.SendMessage()

Input parameters:
 - AudioListener Instance (AudioListener)
 - methodName (String)
 - value (Object)

Output parameters:
 - methodName (String)
 - value (System.Object)
")]
    [VisualLogicBlock("SendMessage", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Do")]
    [Obsolete]
    public class AudioListenerSendMessageDo1 : LogicBlock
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
            // A value of any other type is turned into null by as, so it takes the error branch
            // rather than throwing.
            AudioListener AudioListener = AudioListenerIn.Value as AudioListener;
            if (AudioListener == null)
            {
                errorMessage.Value = "AudioListener Instance is NULL";
                ActivateTrigger("Error");
                // The outputs other than errorMessage keep their earlier values when this returns.
                return;
            }
            else
              {
                // With no options argument Unity applies RequireReceiver and logs an error if no
                // component on the object has the method. Casting a non-string methodNameIn throws
                // before the call.
                AudioListener.SendMessage ((string)methodNameIn.Value,valueIn.Value);
                methodNameOut.Value = methodNameIn.Value;
                valueOut.Value = valueIn.Value;
                // result stores the listener itself because no value comes back from the call.
                result.Value = AudioListener;
                ActivateTrigger();
            }

        }

    }

}
