/*
 * Exposes AudioListener.SendMessage with a method name, a value and SendMessageOptions as a visual
 * logic block. In() resolves the listener from AudioListenerIn. A missing, wrong-typed or
 * destroyed listener yields an error message and the Error trigger. Otherwise In() sends the
 * message, copies all three arguments to their outputs, writes the listener to result and
 * activates the unnamed trigger. The Exit and Error triggers are registered in
 * OnInitializeDefaultData. Unlike the broadcast blocks, this one reaches only the listener's own
 * game object.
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
    ///  - options (SendMessageOptions)
    ///
    /// Output parameters:
    ///  - methodName (String)
    ///  - value (System.Object)
    ///  - options (SendMessageOptions)
    /// </usage>
    [VisualLogicBlockDescription(@"AudioListener.SendMessage()

Input parameters:
 - AudioListener Instance (AudioListener)
 - methodName (String)
 - value (Object)
 - options (SendMessageOptions)

Output parameters:
 - methodName (String)
 - value (System.Object)
 - options (SendMessageOptions)
")]
    [VisualLogicBlock("SendMessage", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Do")]
    [Obsolete]
    public class AudioListenerSendMessageDo : LogicBlock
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
            // as gives null instead of throwing when the value is some other type, so that case
            // reports the same NULL message.
            AudioListener AudioListener = AudioListenerIn.Value as AudioListener;
            // Unity's overloaded equality also treats a destroyed listener as null here.
            if (AudioListener == null)
            {
                errorMessage.Value = "AudioListener Instance is NULL";
                ActivateTrigger("Error");
                // The early return keeps valueOut, optionsOut, methodNameOut and result from being
                // written.
                return;
            }
            else
              {
                // Unity invokes methodName on every MonoBehaviour attached to the listener's game
                // object, not its children. Unboxing optionsIn throws on null or a value of
                // another type, and that escapes In() without any trigger.
                AudioListener.SendMessage ((string)methodNameIn.Value,valueIn.Value,(SendMessageOptions)optionsIn.Value);
                methodNameOut.Value = methodNameIn.Value;
                // valueOut carries the same object reference that was sent.
                valueOut.Value = valueIn.Value;
                optionsOut.Value = optionsIn.Value;
                // result holds the listener because SendMessage returns void.
                result.Value = AudioListener;
                ActivateTrigger();
            }

        }

    }

}
