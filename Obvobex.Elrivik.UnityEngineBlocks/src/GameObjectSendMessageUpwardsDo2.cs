/*
 * Exposes the name-only GameObject.SendMessageUpwards as a visual logic block. In validates the
 * target, calls the named parameterless method on the target and each ancestor, echoes the name
 * and stores the target in result. OnInitializeDefaultData registers Exit and Error, and In raises
 * Error only when the target is missing.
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
    /// 
    /// Output parameters:
    ///   - methodName (String)
    /// </summary>
    [VisualLogicBlockDescription(
    "GameObject.SendMessageUpwards()\r\n" +
    "\r\n" +
    "Input parameters:\r\n" +
    " - GameObject Instance (GameObject)\r\n" +
    " - methodName (String)\r\n" +
    "\r\n" +
    "Output parameters:\r\n" +
    " - methodName (String)" + 
    "\r\n")]
    [VisualLogicBlock("SendMessageUpwards", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    public class GameObjectSendMessageUpwardsDo2 : LogicBlock
    {
        public Variable GameObjectIn;

        /// <summary>
        /// Written only on the missing-target path and left as is after later successes.
        /// </summary>
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;


        /// <summary>
        /// Receives the target GameObject after the call.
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
            // Empty input, wrong type and a destroyed object all take the Error path through this
            // check.
            GameObject gameObjectInstance = GameObjectIn.Value as GameObject;

            if (gameObjectInstance == null)
            {
            	errorMessage.Value = "GameObject Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            
            // Only the target and its parents are searched. Without options Unity applies
            // RequireReceiver and logs an error when none of them defines the method. A non-string
            // name throws in the cast, and then no trigger fires.
            gameObjectInstance.SendMessageUpwards((string)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            
            result.Value = gameObjectInstance;

            // Raised once methodNameOut and result are written.
            ActivateTrigger();
        }
    }
}
