/*
 * Wraps GameObject.SendMessage with an argument and explicit SendMessageOptions as a visual logic
 * block. In takes the target, method name, value and options from input variables. It calls the
 * named method on the MonoBehaviours of that GameObject only, then copies each input to its
 * matching output and stores the target in result. OnInitializeDefaultData registers Exit and
 * Error, and In fires Error only when the target is missing.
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
    ///   - value (Object)
    ///   - options (SendMessageOptions)
    /// 
    /// Output parameters:
    ///   - methodName (String)
    ///   - value (System.Object)
    ///   - options (SendMessageOptions)
    /// </summary>
    [VisualLogicBlockDescription(
    "GameObject.SendMessage()\r\n" +
    "\r\n" +
    "Input parameters:\r\n" +
    " - GameObject Instance (GameObject)\r\n" +
    " - methodName (String)\r\n" +
    " - value (Object)\r\n" +
    " - options (SendMessageOptions)\r\n" +
    "\r\n" +
    "Output parameters:\r\n" +
    " - methodName (String)\r\n" +
    " - value (System.Object)\r\n" +
    " - options (SendMessageOptions)" + 
    "\r\n")]
    [VisualLogicBlock("SendMessage", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    public class GameObjectSendMessageDo : LogicBlock
    {
        public Variable GameObjectIn;

        /// <summary>
        /// Only the missing-target path writes this; a later success leaves the previous message.
        /// </summary>
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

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


        /// <summary>
        /// Holds the target GameObject after a successful send; unchanged on the Error path.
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
            // The as cast gives null for empty or non-GameObject input, and Unity's == treats a
            // destroyed object as null, so each case goes to Error.
            GameObject gameObjectInstance = GameObjectIn.Value as GameObject;

            if (gameObjectInstance == null)
            {
            	errorMessage.Value = "GameObject Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            
            // Unlike BroadcastMessage, children are not searched. The options input is unboxed, so
            // null or another type throws before any call. Example: methodName "TakeDamage", value
            // 10, RequireReceiver calls TakeDamage(10) on this object's scripts and logs an error
            // if none defines it.
            gameObjectInstance.SendMessage((string)methodNameIn.Value, valueIn.Value, (SendMessageOptions)optionsIn.Value);
            // The three echoes follow the call, so a cast exception above leaves every output
            // untouched.
            methodNameOut.Value = methodNameIn.Value;
            valueOut.Value = valueIn.Value;
            optionsOut.Value = optionsIn.Value;
            
            result.Value = gameObjectInstance;

            // All outputs and result are in place when this trigger is raised.
            ActivateTrigger();
        }
    }
}
