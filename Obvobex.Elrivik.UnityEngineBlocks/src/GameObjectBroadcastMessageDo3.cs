/*
 * Wraps GameObject.BroadcastMessage with a method name and SendMessageOptions but no argument. In
 * validates the target, calls the method on each MonoBehaviour of the target and its children,
 * echoes the name and options, and stores the target in result. OnInitializeDefaultData registers
 * Exit and Error, and In fires Error only for a missing target.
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
    ///   - options (SendMessageOptions)
    /// 
    /// Output parameters:
    ///   - methodName (String)
    ///   - options (SendMessageOptions)
    /// </summary>
    [VisualLogicBlockDescription(
    "GameObject.BroadcastMessage()\r\n" +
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
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    public class GameObjectBroadcastMessageDo3 : LogicBlock
    {
        public Variable GameObjectIn;

        /// <summary>
        /// Written only on the missing-target path; success does not reset it.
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
        /// Holds the target GameObject after a successful broadcast.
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
            // Null input, wrong type and a destroyed GameObject all take the Error path through
            // this check.
            GameObject gameObjectInstance = GameObjectIn.Value as GameObject;

            if (gameObjectInstance == null)
            {
            	errorMessage.Value = "GameObject Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            
            // The options input is unboxed, so null or a value of another type throws before the
            // broadcast. Example: DontRequireReceiver with a method name nobody defines completes
            // silently, while RequireReceiver makes Unity log an error.
            gameObjectInstance.BroadcastMessage((string)methodNameIn.Value, (SendMessageOptions)optionsIn.Value);
            // Echoes happen only after the call, so a cast failure leaves all outputs unchanged.
            methodNameOut.Value = methodNameIn.Value;
            optionsOut.Value = optionsIn.Value;
            
            result.Value = gameObjectInstance;

            // Raised once both echoes and result are written.
            ActivateTrigger();
        }
    }
}
