/*
 * Exposes the name-only GameObject.BroadcastMessage as a visual logic block. In checks the target,
 * calls the named method with no argument on the target and all its children, echoes the method
 * name and stores the target in result. The Exit and Error triggers are registered in
 * OnInitializeDefaultData, and In fires Error only when no GameObject is given.
 */
using UnityEngine;
#pragma warning disable 0219
#pragma warning disable 0618
using Obvobex.Elrivik.Runtime;
using System;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
    /// <summary>
    /// GameObject.BroadcastMessage()
    /// 
    /// Input parameters:
    ///   - GameObject Instance (GameObject)
    ///   - methodName (String)
    /// 
    /// Output parameters:
    ///   - methodName (String)
    /// </summary>
    [VisualLogicBlockDescription(
    "GameObject.BroadcastMessage()\r\n" +
    "\r\n" +
    "Input parameters:\r\n" +
    " - GameObject Instance (GameObject)\r\n" +
    " - methodName (String)\r\n" +
    "\r\n" +
    "Output parameters:\r\n" +
    " - methodName (String)" + 
    "\r\n")]
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    public class GameObjectBroadcastMessageDo2 : LogicBlock
    {
        public Variable GameObjectIn;

        /// <summary>
        /// Set only when the target is missing; a later success keeps the old text.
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
            // A missing value, a non-GameObject value or a destroyed object all count as null and
            // go to Error.
            GameObject gameObjectInstance = GameObjectIn.Value as GameObject;

            if (gameObjectInstance == null)
            {
            	errorMessage.Value = "GameObject Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            
            // With no options given, Unity uses RequireReceiver and logs an error when nothing in
            // the hierarchy defines the method. A non-string name throws here, and then no trigger
            // fires.
            gameObjectInstance.BroadcastMessage((string)methodNameIn.Value);
            methodNameOut.Value = methodNameIn.Value;
            
            result.Value = gameObjectInstance;

            // Raised after methodNameOut and result are set.
            ActivateTrigger();
        }
    }
}
