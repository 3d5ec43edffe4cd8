/*
 * Wraps GameObject.SendMessage with a method name and SendMessageOptions but no value. In checks
 * the target, calls the method on that GameObject's MonoBehaviours only, echoes the name and
 * options, and stores the target in result. OnInitializeDefaultData registers Exit and Error, and
 * In fires Error only for a missing target.
 */
using UnityEngine;
#pragma warning disable 0219
#pragma warning disable 0618
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// GameObject.SendMessage()
    /// 
    /// Input parameters:
    ///   - GameObject Instance (GameObject)
    ///   - methodName (String)
    ///   - options (SendMessageOptions)
    /// 
    /// Output parameters:
    ///   - methodName (String)
    ///   - options (SendMessageOptions)
    /// </summary>
    [VisualLogicBlockDescription(
    "GameObject.SendMessage()\r\n" +
    "\r\n" +
    "Input parameters:\r\n" +
    " - GameObject Instance (GameObject)\r\n" +
    " - methodName (String)\r\n" +
    " - options (SendMessageOptions)\r\n" +
    "\r\n" +
    "Output parameters:\r\n" +
    " - methodName (String)\r\n" +
    " - options (SendMessageOptions)" + 
    "\r\n")]
    [VisualLogicBlock("SendMessage", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    public class GameObjectSendMessageDo3 : LogicBlock
    {
        public Variable GameObjectIn;

        /// <summary>
        /// Set only when the target is missing; later successes keep the message.
        /// </summary>
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        [Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;

        [Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;


        /// <summary>
        /// Receives the target GameObject after a successful send.
        /// </summary>
        public Variable result;

        override public void OnInitializeDefaultData()
        {
            RegisterOutputTrigger("Exit");
            RegisterOutputTrigger("Error");
        }

        [EntryTrigger()]
        public void In()
        {
            // Empty, wrongly typed or destroyed targets all compare equal to null and take the
            // Error path.
            GameObject gameObjectInstance = GameObjectIn.Value as GameObject;

            if (gameObjectInstance == null)
            {
            	errorMessage.Value = "GameObject Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            
            // The options input is unboxed, so null or a different type throws before the call.
            // Example: DontRequireReceiver with an undefined method name completes quietly, while
            // RequireReceiver makes Unity log an error for this object.
            gameObjectInstance.SendMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
            // Echoes follow the call, so a cast failure leaves both outputs unchanged.
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            
            result.Value = gameObjectInstance;

            // Raised after both echoes and result are written.
            ActivateTrigger();
        }
    }
}
