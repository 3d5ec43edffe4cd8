/*
 * Wraps GameObject.SendMessageUpwards with a method name and SendMessageOptions but no value. In
 * checks the target and calls the method on the target's MonoBehaviours and those of every
 * ancestor. It then echoes the name and options and stores the target in result.
 * OnInitializeDefaultData registers Exit and Error, and In fires Error only for a missing target.
 */
using UnityEngine;
#pragma warning disable 0219
#pragma warning disable 0618
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// GameObject.SendMessageUpwards()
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
    "GameObject.SendMessageUpwards()\r\n" +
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
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    public class GameObjectSendMessageUpwardsDo3 : LogicBlock
    {
        public Variable GameObjectIn;

        /// <summary>
        /// Set only when the target is missing; success never resets it.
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
        /// Holds the target GameObject after a successful upward send.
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
            // Null, non-GameObject and destroyed inputs all compare equal to null and go to Error.
            GameObject gameObjectInstance = GameObjectIn.Value as GameObject;

            if (gameObjectInstance == null)
            {
            	errorMessage.Value = "GameObject Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            
            // The options input is unboxed, so null or another type throws before any receiver
            // runs. Example: with DontRequireReceiver an unknown method name passes silently,
            // while RequireReceiver makes Unity log an error when neither the object nor any
            // ancestor defines it.
            gameObjectInstance.SendMessageUpwards((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
            // Echoes run after the call, so a cast exception leaves both outputs untouched.
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            
            result.Value = gameObjectInstance;

            // Raised after the echoes and result are written.
            ActivateTrigger();
        }
    }
}
