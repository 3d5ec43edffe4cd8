/*
 * Exposes Unity's SendMessageUpwards on an AudioListener as a visual logic block. In validates the
 * listener input, then calls the method named methodName, passing the given value, on the
 * listener's GameObject and each of its ancestors. It echoes the three inputs to their outputs and
 * stores the listener in result before signalling completion. A missing listener sets errorMessage
 * and fires the Error trigger registered in OnInitializeDefaultData.
 */
#pragma warning disable 0067
#pragma warning disable 0219
#pragma warning disable 0414
#pragma warning disable 1591
///////////////////////////////////////////////////////////////////////////////////////////////////
// Unity
///////////////////////////////////////////////////////////////////////////////////////////////////

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    using System;
    using UnityEngine;
    using Obvobex.Elrivik.Runtime;

    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/AudioListener", ParentName = "[Inherited] AudioListener Do")]
    [VisualLogicBlockDescription(@"AudioListener.SendMessageUpwards()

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
    [Obsolete]
    public class AudioListenerSendMessageUpwardsDo : LogicBlock
    {
        public Variable AudioListenerIn;
        [Parameter(VariableType.Output, typeof (string), Name = "Error Message")]

        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof (string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Output, typeof (string), Name = "methodName")]
        public Variable methodNameOut;

        [Parameter(VariableType.Input, typeof (object), Name = "value")]
        public Variable valueIn;

        [Parameter(VariableType.Output, typeof (object), Name = "value")]
        public Variable valueOut;

        [Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;

        [Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;

        /// <summary>
        /// Has no Parameter attribute. In fills it with the listener itself, since the Unity call
        /// returns nothing.
        /// </summary>
        public Variable result;

        public override void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger]
        public void In()
        {
            // as turns an empty or wrong-typed input into null, and Unity's equality also treats a
            // destroyed listener as null. All of these stop at Error before any message is sent.
            var AudioListener = AudioListenerIn.Value as AudioListener;
            if (AudioListener == null)
            {
                errorMessage.Value = "AudioListener Instance is NULL";
                ActivateTrigger("Error");
                return;
            }
            // options decides whether a name with no receiving method is reported as an error
            // (RequireReceiver) or ignored (DontRequireReceiver). value is passed as given, null
            // included. The receiving methods run before this call returns, so their effects are
            // in place by the time the outputs are written.
            AudioListener.SendMessageUpwards((string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
			methodNameOut.Value = methodNameIn.Value;
			valueOut.Value = valueIn.Value;
			optionsOut.Value = optionsIn.Value;

            // Assigned only after the message has been delivered and the inputs echoed.
            result.Value = AudioListener;

            ActivateTrigger();
        }
    }
}
