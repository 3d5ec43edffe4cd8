/*
 * Wraps GameObject.BroadcastMessage with an argument and explicit SendMessageOptions as a visual
 * logic block. In takes the target, method name, argument and options from input variables. It
 * calls the named method on each MonoBehaviour of the target and its children, then copies every
 * input to its matching output and stores the target in result. OnInitializeDefaultData registers
 * Exit and Error. In raises Error only for a missing target and otherwise raises the parameterless
 * trigger.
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
    ///   - parameter (Object)
    ///   - options (SendMessageOptions)
    /// 
    /// Output parameters:
    ///   - methodName (String)
    ///   - parameter (System.Object)
    ///   - options (SendMessageOptions)
    /// </summary>
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    [VisualLogicBlockDescription(
    "GameObject.BroadcastMessage()\r\n" +
    "\r\n" +
    "Input parameters:\r\n" +
    " - GameObject Instance (GameObject)\r\n" +
    " - methodName (String)\r\n" +
    " - parameter (Object)\r\n" +
    " - options (SendMessageOptions)\r\n" +
    "\r\n" +
    "Output parameters:\r\n" +
    " - methodName (String)\r\n" +
    " - parameter (System.Object)\r\n" +
    " - options (SendMessageOptions)" + 
    "\r\n")]
    public class GameObjectBroadcastMessageDo : LogicBlock
    {
        public Variable GameObjectIn;

        /// <summary>
        /// Set only when the target is missing; later successful runs leave an old message here.
        /// </summary>
        [Parameter(VariableType.Output, typeof(string), Name = "Error Message")]
        public Variable errorMessage;

        [Parameter(VariableType.Input, typeof(string), Name = "methodName")]
        public Variable methodNameIn;

        [Parameter(VariableType.Output, typeof(string), Name = "methodName")]
        public Variable methodNameOut;

        [Parameter(VariableType.Input, typeof(object), Name = "parameter")]
        public Variable parameterIn;

        [Parameter(VariableType.Output, typeof(object), Name = "parameter")]
        public Variable parameterOut;

        [Parameter(VariableType.Input, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsIn;

        [Parameter(VariableType.Output, typeof(SendMessageOptions), Name = "options")]
        public Variable optionsOut;


        /// <summary>
        /// Receives the target GameObject after a successful broadcast; the Error path leaves it
        /// unchanged.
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
            // A null input, a non-GameObject value and a destroyed GameObject (through Unity's
            // overloaded ==) all end up on the Error path.
            GameObject gameObjectInstance = GameObjectIn.Value as GameObject;

            if (gameObjectInstance == null)
            {
            	errorMessage.Value = "GameObject Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            
            // The options input is unboxed, so a null or non-SendMessageOptions value throws
            // before any receiver runs. With RequireReceiver Unity logs an error when no component
            // has the method; DontRequireReceiver stays silent. Example: methodName "OnHit",
            // parameter 5 calls OnHit(5) on matching scripts of the object and all its children.
            gameObjectInstance.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value, (SendMessageOptions)optionsIn.Value);
            // These echoes run only after the call returns, so a cast exception above leaves every
            // output as it was.
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            optionsOut.Value = optionsIn.Value;
            
            result.Value = gameObjectInstance;

            // All outputs and result are already written when this trigger is raised.
            ActivateTrigger();
        }
    }
}
