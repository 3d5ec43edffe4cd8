/*
 * Wraps the two-argument GameObject.BroadcastMessage as a visual logic block. In reads the target,
 * method name and argument from input variables and invokes the method on each MonoBehaviour of
 * the target and its children. It then echoes the inputs and stores the target in result.
 * OnInitializeDefaultData registers Exit and Error, and In fires Error only when the target is
 * missing.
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
    /// 
    /// Output parameters:
    ///   - methodName (String)
    ///   - parameter (System.Object)
    /// </summary>
    [VisualLogicBlock("BroadcastMessage", "UnityEngine/GameObject", ParentName = "GameObject Do")]
    [VisualLogicBlockDescription(
    "GameObject.BroadcastMessage()\r\n" +
    "\r\n" +
    "Input parameters:\r\n" +
    " - GameObject Instance (GameObject)\r\n" +
    " - methodName (String)\r\n" +
    " - parameter (Object)\r\n" +
    "\r\n" +
    "Output parameters:\r\n" +
    " - methodName (String)\r\n" +
    " - parameter (System.Object)" + 
    "\r\n")]
    public class GameObjectBroadcastMessageDo1 : LogicBlock
    {
        public Variable GameObjectIn;

        /// <summary>
        /// Written only on the missing-target path and never cleared afterwards.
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


        /// <summary>
        /// Holds the target GameObject once the broadcast has returned.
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
            // Empty inputs, values of another type and destroyed GameObjects all compare equal to
            // null here and take the Error path.
            GameObject gameObjectInstance = GameObjectIn.Value as GameObject;

            if (gameObjectInstance == null)
            {
            	errorMessage.Value = "GameObject Instance is NULL";
                ActivateTrigger("Error");
                return;
            }

            
            // No options argument is passed, so Unity applies SendMessageOptions.RequireReceiver
            // and logs an error if no component on the object or its children defines the method.
            // Example: methodName "Reset", parameter null calls Reset(null) where the method takes
            // one argument.
            gameObjectInstance.BroadcastMessage((string)methodNameIn.Value, parameterIn.Value);
            // Outputs are copied only after the broadcast, so an InvalidCastException from a
            // non-string method name leaves them untouched.
            methodNameOut.Value = methodNameIn.Value;
            parameterOut.Value = parameterIn.Value;
            
            result.Value = gameObjectInstance;

            // The echoed outputs and result are set before this parameterless trigger fires.
            ActivateTrigger();
        }
    }
}
